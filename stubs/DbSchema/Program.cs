// Part of the database stand-in (PostgreSQL in place of the sales program's SQL Server database):
// creates schema dbo and, from the models' own linq2db mappings, every table the menu jobs read or
// write. Tables that exist already are kept. Usage: DbSchema "<PostgreSQL connection string>"
using LinqToDB;
using LinqToDB.Data;
using Talrafen.Core.Database.Models;

using var db = new DataConnection(new DataOptions().UsePostgreSQL(args[0]));
db.Execute("CREATE SCHEMA IF NOT EXISTS dbo");
db.CreateTable<ItItem>(tableOptions: TableOptions.CreateIfNotExists);
db.CreateTable<ItItemPicture>(tableOptions: TableOptions.CreateIfNotExists);
db.CreateTable<ImImage>(tableOptions: TableOptions.CreateIfNotExists);
db.CreateTable<ItCustomAttribute>(tableOptions: TableOptions.CreateIfNotExists);
db.CreateTable<SlCustomAttribute>(tableOptions: TableOptions.CreateIfNotExists);
db.CreateTable<SlItemGroup>(tableOptions: TableOptions.CreateIfNotExists);
db.CreateTable<ItAuctionTemplate>(tableOptions: TableOptions.CreateIfNotExists);
db.CreateTable<AuAuction>(tableOptions: TableOptions.CreateIfNotExists);
db.CreateTable<AuAllegro>(tableOptions: TableOptions.CreateIfNotExists);
db.CreateTable<AuPicture>(tableOptions: TableOptions.CreateIfNotExists);
System.Console.WriteLine("Schema dbo is ready");
