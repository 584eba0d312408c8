/*
 * Links auctions that have no product to items. It reads their descriptions and cuts out a name
 * and a symbol between configured start and end markers. It then loads the items with those
 * symbols and pairs each item with every parsed auction whose symbol equals the item's and whose
 * name occurs in the item's name. Each pair is offered on the console through Sharprompt unless
 * all are to be applied.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using HtmlAgilityPack;
using Talrafen.Core.Helper;
using Serilog;
using Sharprompt;

namespace Talrafen.Core.TalrafenUpdater.FixAuctionItemAssociation
{
    public class FixAuctionItemAssociationService
    {
        private readonly FixAuctionItemAssociationDataAccess _access;
        /// <summary>
        /// The name is the text right after the first starting marker, up to the next ending
        /// marker. Symbols use the same rule with their own pair of markers.
        /// </summary>
        private readonly string _startingNameText;
        private readonly string _endingNameText;
        private readonly string _startingSymbolText;
        private readonly string _endingSymbolText;

        public FixAuctionItemAssociationService(FixAuctionItemAssociationDataAccess access,
            string startingNameText,
            string endingNameText,
            string startingSymbolText,
            string endingSymbolText)
        {
            _access = access;
            _startingNameText = startingNameText;
            _endingNameText = endingNameText;
            _startingSymbolText = startingSymbolText;
            _endingSymbolText = endingSymbolText;
        }

        /// <summary>
        /// Passing runAll as true applies every found pair without any prompt.
        /// </summary>
        public Task FixAssociation(bool runAll = false)
        {
            return InternalFixAssociation(runAll);
        }

        private async Task InternalFixAssociation(bool runAll = false)
        {
            var auctions = await _access.GetNotAssociatedAuctions();

            // Example: with markers "Name:" and ";", the description "Name: Lamp;" gives start 5
            // and end 10, so the name is " Lamp" with its leading space. Nothing is trimmed, so
            // any separating space must be part of the marker. Name and symbol are each searched
            // from the start of the text, so their order in the description does not matter.
            // Math.Max turns a missing start marker's -1 into 0, so IndexOf does not throw and the
            // Where below drops the row.
            var auctionsWithSymbol = auctions
                .Select(a => new
                {
                    a.Description,
                    a.AuctionId,
                    StartNameIndex = IndexAfter(a.Description, _startingNameText),
                    EndingNameIndex = a.Description.IndexOf(_endingNameText, Math.Max(IndexAfter(a.Description, _startingNameText), 0)),
                    StartSymbolIndex = IndexAfter(a.Description, _startingSymbolText),
                    EndingSymbolIndex = a.Description.IndexOf(_endingSymbolText, Math.Max(IndexAfter(a.Description, _startingSymbolText), 0)),
                })
                .Where(a => a.StartNameIndex > 0 && a.StartSymbolIndex > 0 && a.EndingNameIndex > 0 && a.EndingSymbolIndex > 0
                    && a.EndingNameIndex >= a.StartNameIndex && a.EndingSymbolIndex >= a.StartSymbolIndex)
                .Select(d => new
                {
                    Name = d.Description[d.StartNameIndex..d.EndingNameIndex],
                    Symbol = d.Description[d.StartSymbolIndex..d.EndingSymbolIndex],
                    AuctionId = d.AuctionId
                })
                .ToList();

            var itemsWithSymbol = await _access.GetItems(auctionsWithSymbol
                 .Select(a => new AuctionProcessedData(a.Symbol, a.Name))
                 .ToList());

            // Matching is ordinal and case-sensitive. If several items share a symbol, or several
            // auctions match one item, each pair is offered separately. The same auction can then
            // be linked more than once, and the last accepted link stays.
            var associations = itemsWithSymbol
                .SelectMany(it => auctionsWithSymbol
                    .Where(au => it.ItName.Contains(au.Name) && au.Symbol == it.ItSymbol),
                    (it, au) => new AuctionItemAssociated(au.AuctionId, it.ItId, au.Name, au.Symbol, it.ItName, it.ItSymbol))
                .ToList();

            Log.Information($"Znaleziono {associations.Count} aukcji do powiązania");

            var addNextText = "Powiąż następny";
            var addAllText = "Powiąż wszystkie";
            var skipNextText = "Pomiń następny";

            // It starts empty, so when runAll is already true only the second branch can apply.
            var associateSelect = "";
            foreach (var auction in associations)
            {
                if (!runAll)
                {
                    var text = "Powiąż aukcje" +
                        " [nazwa: " + auction.AuctionName + ", symbol: " + auction.AuctionSymbol + "]" +
                        "\r\nz towarem" +
                        " [nazwa: " + auction.ItName + ", symbol: " + auction.ItSymbol + "]";
                    // Sharprompt preselects addNextText as the default choice.
                    associateSelect = Prompt.Select(text, new List<string>()
                        {
                          addNextText, addAllText, skipNextText
                        }, null, addNextText);
                }

                // Choosing addAllText sets runAll, so all remaining pairs are applied without
                // prompts. skipNextText matches neither branch, so that pair is left alone.
                if (associateSelect == addNextText)
                {
                    await _access.AssociateAuctionWithItem(auction);
                }
                else if (associateSelect == addAllText || runAll)
                {
                    runAll = true;
                    await _access.AssociateAuctionWithItem(auction);
                }
            }
        }

        /// <summary>
        /// Returns the position just past the first occurrence of the marker, or -1 if it is
        /// absent. Example: "ab:cd" with ":" gives 3.
        /// </summary>
        private static int IndexAfter(string text, string marker)
        {
            var index = text.IndexOf(marker);
            return index < 0 ? -1 : index + marker.Length;
        }
    }
}
