using LinqToDB.Mapping;
using Newtonsoft.Json;
namespace Talrafen.Core.Database.Models
{
	///<summary>Data export file formats</summary>
	[Table(Schema = "dbo", Name = "sl_ExportType")]
    public class SlExportType
	{
		#region Columns
		///<summary>Export ID</summary>
		[PrimaryKey, NotNull] 
		[Column("ex_Id")]
		public int ExId { get; set; }

		///<summary>Export name</summary>
		[NotNull] 
		[Column("ex_Name")]
		public string ExName { get; set; }

		///<summary>Defines data range for export</summary>
		[NotNull] 
		[Column("ex_DataToExport")]
		public int ExDataToExport { get; set; }

		///<summary>File name of default transformation</summary>
		[NotNull] 
		[Column("ex_Xslt")]
		public string ExXslt { get; set; }

		///<summary>Default path and name of file with export transformation result</summary>
		[NotNull] 
		[Column("ex_OutputFile")]
		public string ExOutputFile { get; set; }

		///<summary>Export option active</summary>
		[NotNull] 
		[Column("ex_Default")]
		public bool ExDefault { get; set; }

		///<summary>Is the export setting available on the menu</summary>
		[NotNull] 
		[Column("ex_Active")]
		public bool ExActive { get; set; }

		#endregion Columns
	}
}
