namespace Talrafen.Core.Database.Models
{
    using LinqToDB.Mapping;
    using System;

    /// <summary>
    /// Database table: [dbo].[__PostUpdate]
    /// </summary>
    [Table("__PostUpdate", Schema="dbo")]
    public class PostUpdate
    {
        /// <summary>
        /// Database column: [Id], Type: int, Nullable: False
        /// </summary>
        [Column, NotNull]
        public int Id { get; set; }

        /// <summary>
        /// Database column: [SQLUpdate], Type: string, Nullable: True
        /// </summary>
        [Column, Nullable]
        public string? SQLUpdate { get; set; }
    }
}
