namespace Talrafen.Core.Database.Models
{
	using LinqToDB.Mapping;

	/// <summary>
	/// Schema       : dbo
	/// Table        : vw_ActiveRegistrationList
	/// Column       : reg_Id, reg_Username, reg_Description, reg_SvcProvId, reg_SvcUserId, reg_Name, reg_FullName, reg_EmailId, reg_Active, reg_HasShop, rs_Id, rs_RegId, rs_SiteId, rs_Name
	///                        st_Id, st_SvcProvId, st_SiteId, st_Currency
	/// </summary>
	[Table(Schema="dbo", Name="vw_ActiveRegistrationList", IsView=true)]
	public class VwActiveRegistrationList
	{
		#region <columns>

		/// <summary>
		/// This is a view with no primary key marked, so rows are read-only through this mapping.
		/// Query it; do not insert or update.
		/// </summary>
		[Column("reg_Id"), NotNull                ]
		public int RegId { get; set; } // reg_Id (int, not null)

		[Column("reg_Username"), NotNull         ]
		public string RegUsername { get; set; } // reg_Username (varchar(100), not null)

		[Column("reg_Description"), NotNull      ]
		public string RegDescription { get; set; } // reg_Description (varchar(100), not null)

		[Column("reg_SvcProvId"), NotNull        ]
		public int RegSvcProvId { get; set; } // reg_SvcProvId (int, not null)

		/// <summary>
		/// Required, at most 200 characters.
		/// </summary>
		[Column("reg_SvcUserId"), NotNull        ]
		public string RegSvcUserId { get; set; } // reg_SvcUserId (varchar(200), not null)

		[Column("reg_Name"), NotNull             ]
		public string RegName { get; set; } // reg_Name (varchar(100), not null)

		[Column("reg_FullName"), NotNull         ]
		public string RegFullName { get; set; } // reg_FullName (varchar(150), not null)

		/// <summary>
		/// The only nullable column in this view, so code reading it must handle a missing e-mail
		/// id.
		/// </summary>
		[Column("reg_EmailId"), Nullable         ]
		public int? RegEmailId { get; set; } // reg_EmailId (int, null)

		[Column("reg_Active"), NotNull           ]
		public bool RegActive { get; set; } // reg_Active (bit, not null)

		[Column("reg_HasShop"), NotNull          ]
		public bool RegHasShop { get; set; } // reg_HasShop (bit, not null)

		/// <summary>
		/// Columns from here on carry the rs_ and st_ prefixes, alongside the reg_ columns above.
		/// </summary>
		[Column("rs_Id"), NotNull                ]
		public int RsId { get; set; } // rs_Id (int, not null)

		[Column("rs_RegId"), NotNull             ]
		public int RsRegId { get; set; } // rs_RegId (int, not null)

		[Column("rs_SiteId"), NotNull            ]
		public int RsSiteId { get; set; } // rs_SiteId (int, not null)

		[Column("rs_Name"), NotNull              ]
		public string RsName { get; set; } // rs_Name (varchar(100), not null)

		[Column("st_Id"), NotNull                ]
		public int StId { get; set; } // st_Id (int, not null)

		[Column("st_SvcProvId"), NotNull         ]
		public int StSvcProvId { get; set; } // st_SvcProvId (int, not null)

		[Column("st_SiteId"), NotNull            ]
		public int StSiteId { get; set; } // st_SiteId (int, not null)

		/// <summary>
		/// Required and at most 3 characters.
		/// </summary>
		[Column("st_Currency"), NotNull          ]
		public string StCurrency { get; set; } // st_Currency (varchar(3), not null)
		#endregion
	}
}
