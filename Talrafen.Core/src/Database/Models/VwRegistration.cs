/*
 * Maps the dbo.vw_Registration view to VwRegistration for LinqToDB reads; every column except
 * reg_EmailId is NotNull.
 */
using LinqToDB;
using LinqToDB.Common;
using LinqToDB.Mapping;
using System;
using System.Linq.Expressions;

namespace Talrafen.Core.Database.Models {
    [Table("vw_Registration", Schema = "dbo", IsView = true)]
    public class VwRegistration {
        [Column("reg_Id"), NotNull] public int    RegId          { get; set; } // int
        [Column("reg_Username"), NotNull] public string RegUsername    { get; set; } // nvarchar(63)
        [Column("reg_Description"), NotNull] public string RegDescription { get; set; } // nvarchar(127)
        [Column("reg_SvcProvId"), NotNull] public int    RegSvcProvId   { get; set; } // int
        /// <summary>
        /// reg_SvcUserId is text of up to 64 characters, unlike reg_SvcProvId, which is an int.
        /// </summary>
        [Column("reg_SvcUserId"), NotNull] public string RegSvcUserId   { get; set; } // nvarchar(64)
        [Column("reg_Name"), NotNull] public string RegName        { get; set; } // nvarchar(255)
        [Column("reg_FullName"), NotNull] public string RegFullName    { get; set; } // nvarchar(255)
        /// <summary>
        /// reg_EmailId is the only nullable column and reads as null when the view has no value.
        /// </summary>
        [Column("reg_EmailId"), Nullable] public int?    RegEmailId     { get; set; } // int
        /// <summary>
        /// reg_Active and reg_HasShop are bit columns read as bool.
        /// </summary>
        [Column("reg_Active"), NotNull] public bool   RegActive      { get; set; } // bit
        [Column("reg_HasShop"), NotNull] public bool   RegHasShop     { get; set; } // bit
    }
}
