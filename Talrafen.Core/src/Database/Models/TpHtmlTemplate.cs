using System;
using System.Collections.Generic;

namespace Talrafen.Core.Database.Models
{
	/// <summary>
	/// HTML Templates
	/// </summary>
	[LinqToDB.Mapping.TableAttribute(Schema="dbo", Name="tp__HtmlTemplate")]
	public class TpHtmlTemplate
	{
		/// <summary>
		/// Id
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("tp_Id"), LinqToDB.Mapping.PrimaryKeyAttribute, LinqToDB.Mapping.NotNullAttribute     ] 
		public int TpId { get; set; } // tp_Id

		/// <summary>
		/// Name
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("tp_Name"), LinqToDB.Mapping.NotNullAttribute     ] 
		public string TpName { get; set; } // tp_Name

		/// <summary>
		/// Html
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("tp_Html"), LinqToDB.Mapping.NullableAttribute     ] 
		public string? TpHtml { get; set; } // tp_Html

		/// <summary>
		/// Date Added
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("tp_DateAdded"), LinqToDB.Mapping.NotNullAttribute     ] 
		public DateTime TpDateAdded { get; set; } // tp_DateAdded

		/// <summary>
		/// Date Last Modified
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("tp_DateLastModified"), LinqToDB.Mapping.NotNullAttribute     ] 
		public DateTime TpDateLastModified { get; set; } // tp_DateLastModified

		/// <summary>
		/// User Id - dbo.aspnet_Users
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("tp_AuthorId"), LinqToDB.Mapping.NotNullAttribute     ] 
		public int TpAuthorId { get; set; } // tp_AuthorId

		/// <summary>
		/// Language Id - dbo.sl__Language
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("tp_LanguageId"), LinqToDB.Mapping.NotNullAttribute     ] 
		public int TpLanguageId { get; set; } // tp_LanguageId

		/// <summary>
		/// Read Only
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("tp_ReadOnly"), LinqToDB.Mapping.NotNullAttribute     ] 
		public bool TpReadOnly { get; set; } // tp_ReadOnly

		/// <summary>
		/// Default
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("tp_Active"), LinqToDB.Mapping.NotNullAttribute     ] 
		public bool TpActive { get; set; } // tp_Active

		#region Associations

		/// <summary>
		/// FK_au__Auction_tp__HtmlTemplate_BackReference
		/// </summary>
		[LinqToDB.Mapping.AssociationAttribute(ThisKey="TpId", OtherKey="AuHtmlTemplateId", CanBeNull=true)]
		public IEnumerable<AuAuction> AuAuctiontpHtmlTemplates { get; set; }

		/// <summary>
		/// FK_tp_Image_tp__HtmlTemplate_BackReference
		/// </summary>
		[LinqToDB.Mapping.AssociationAttribute(ThisKey="TpId", OtherKey="TiHtmlTemplateId", CanBeNull=true)]
		public IEnumerable<TpImage> TpImagetpHtmlTemplates { get; set; }

		/// <summary>
		/// FK_tp__HtmlTemplate_sl_Language
		/// </summary>
		[LinqToDB.Mapping.AssociationAttribute(ThisKey="TpLanguageId", OtherKey="LnId", CanBeNull=false)]
		public SlLanguage TpLanguage { get; set; }

		#endregion
	}
}
