/*
 * Maps rows of dbo.pd_BankAccounts to objects for LinqToDB. Each row belongs to one PdPodmiot
 * through PdEntityId, and PdEntity exposes that row when a query loads or navigates it.
 */
using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
    /// <summary>
    /// Database table [dbo].[pd_BankAccounts]
    /// </summary>
    [Table(Schema = "dbo", Name = "pd_BankAccounts")]
    public class PdBankAccount
    {
        [Column("pd_Id")]
        [NotNull]
        public int PdId { get; set; }

        /// <summary>
        /// [NotNull] only tells LinqToDB the column holds no NULLs. The C# string itself can still
        /// be set to null before an insert.
        /// </summary>
        [Column("pd_BankName")]
        [NotNull]
        public string PdBankName { get; set; }

        [Column("pd_AccountNumber")]
        [NotNull]
        public string PdAccountNumber { get; set; }

        /// <summary>
        /// The PdEntity association uses this value with CanBeNull = false, which makes LinqToDB
        /// emit an inner join. An account whose PdEntityId matches no PdPodmiot.PdId therefore
        /// drops out of any query that navigates PdEntity.
        /// </summary>
        [Column("pd_EntityId")]
        [NotNull]
        public int PdEntityId { get; set; }

        /// <summary>
        /// This column is nullable, so an account can exist with no value here, and it reads back
        /// as null rather than 0.
        /// </summary>
        [Column("pd_DefaultNumber")]
        [Nullable]
        public int? PdDefaultNumber { get; set; }


        /// <summary>
        /// Backreference: FK_pd_BankAccounts_pd__Podmiot
        /// </summary>
        [Association(ThisKey = nameof(PdEntityId), OtherKey = nameof(PdPodmiot.PdId), CanBeNull = false)]
        public PdPodmiot PdEntity { get; set; }
    }
}
