namespace Talrafen.Core.Database.Models
{
	using LinqToDB.Mapping;

	/// <summary>
	/// Schema       : dbo
	/// Table        : up_UserParams
	/// Column       : up_Id, up_UserId, up_Name, up_vvarchar, up_vint, up_vmoney, up_vdatetime, up_vbinary
	///                        up_vbit
	/// </summary>
	[Table(Schema="dbo", Name="up_UserParams")]
	public class UpUserParam
	{
		#region <columns>

		/* PK */
		[Column("up_Id", IsPrimaryKey=true), NotNull]
		public int UpId { get; set; } // up_Id (PK, int, not null)

		/// <summary>
		/// This is a plain int with no declared association, so nothing here checks that the user
		/// exists.
		/// </summary>
		[Column("up_UserId"), NotNull       ]
		public int UpUserId { get; set; } // up_UserId (int, not null)

		/// <summary>
		/// Required, at most 30 characters. Longer names are rejected on write.
		/// </summary>
		[Column("up_Name"), NotNull           ]
		public string UpName { get; set; } // up_Name (varchar(30), not null)

		/// <summary>
		/// The row has one nullable column per value type (varchar, int, money, datetime, image,
		/// bit). Readers must pick the column that matches the parameter's type.
		/// </summary>
		[Column("up_vvarchar"), Nullable  ]
		public string UpVvarchar { get; set; } // up_vvarchar (varchar(255), null)

		[Column("up_vint"), Nullable          ]
		public int? UpVint { get; set; } // up_vint (int, null)

		/// <summary>
		/// money rounds to 4 decimal places.
		/// </summary>
		[Column("up_vmoney"), Nullable      ]
		public decimal? UpVmoney { get; set; } // up_vmoney (money, null)

		[Column("up_vdatetime"), Nullable ]
		public System.DateTime? UpVdatetime { get; set; } // up_vdatetime (datetime, null)

		/// <summary>
		/// image maps to byte[], and the whole value is read into memory with the row.
		/// </summary>
		[Column("up_vbinary"), Nullable    ]
		public byte[] UpVbinary { get; set; } // up_vbinary (image, null)

		[Column("up_vbit"), Nullable          ]
		public bool? UpVbit { get; set; } // up_vbit (bit, null)
		#endregion
	}
}
