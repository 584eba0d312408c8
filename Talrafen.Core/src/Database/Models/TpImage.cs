namespace Talrafen.Core.Database.Models
{
	/// <summary>
	/// HTML media images
	/// </summary>
	[LinqToDB.Mapping.TableAttribute(Schema="dbo", Name="tp_Image")]
	public class TpImage
	{
		/// <summary>
		/// Id
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("ti_Id"), LinqToDB.Mapping.PrimaryKeyAttribute, LinqToDB.Mapping.NotNullAttribute     ] 
		public int TiId { get; set; } // ti_Id

		/// <summary>
		/// Repository Id - dbo.im__Image
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("ti_RepositoryId"), LinqToDB.Mapping.NotNullAttribute     ] 
		public int TiRepositoryId { get; set; } // ti_RepositoryId

		/// <summary>
		/// HTML Template Id - dbo.tp__HtmlTemplate
		/// </summary>
		[LinqToDB.Mapping.ColumnAttribute("ti_HtmlTemplateId"), LinqToDB.Mapping.NotNullAttribute     ] 
		public int TiHtmlTemplateId { get; set; } // ti_HtmlTemplateId

		#region Associations

		/// <summary>
		/// FK_tp_Image_tp__HtmlTemplate
		/// </summary>
		[LinqToDB.Mapping.AssociationAttribute(ThisKey="TiHtmlTemplateId", OtherKey="TpId", CanBeNull=false)]
		public TpHtmlTemplate TiHtmlTemplate { get; set; }

		/// <summary>
		/// FK_tp_Image_im__Image
		/// </summary>
		[LinqToDB.Mapping.AssociationAttribute(ThisKey="TiRepositoryId", OtherKey="ImId", CanBeNull=false)]
		public ImImage TiRepository { get; set; }

		#endregion
	}
}
