/*
 * Turns the HTML of two different exchange-rate page layouts into lists of plain objects, using
 * HtmlAgilityPack XPath queries. ParseExchangeRates reads rows of one table chosen by class,
 * parses buy and sell prices as integers, and takes the direction from the inline colour of the
 * change span. ExtractData reads rows of any table body, keeps the prices as the page shows them,
 * and takes the direction from arrow characters or class names. Each call loads a fresh document
 * and keeps no state, and both return an empty list when no rows match.
 */
using HtmlAgilityPack;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;

namespace PELRIMEX
{
    /// <summary>
    /// Target for Newtonsoft.Json; the attributes map the lowercase JSON keys "base" and "rates"
    /// onto these properties.
    /// </summary>
    public class ExchangeRateResponse
    {
        [JsonProperty("base")]
        public string Base { get; set; }

        [JsonProperty("rates")]
        public Dictionary<string, double> Rates { get; set; }
    }

    /// <summary>
    /// One row produced by ParseExchangeRates; the prices stay 0 when a cell is missing or not a
    /// plain integer, and up_down is "up", "down" or null.
    /// </summary>
    public class ExchangeRate
    {

        public string CurrencyName { get; set; }
        public string CurrencyCode { get; set; }
        public int BuyPrice { get; set; }
        public int SellPrice { get; set; }
        public string ChangePercentage { get; set; }
        public string up_down { get; set; }

    }
    public class ExchangeRateParser
    {
        public List<ExchangeRate> ParseExchangeRates(string html)
        {
            var exchangeRates = new List<ExchangeRate>();
            var htmlDoc = new HtmlDocument();
            htmlDoc.LoadHtml(html);

            // SelectNodes gives null rather than an empty collection when nothing matches, hence
            // the check; the class attribute must equal this exact string, so reordered or extra
            // classes miss the table.
            var tableNodes = htmlDoc.DocumentNode.SelectNodes("//table[@class='table table-hover local-cur']/tbody/tr");
            if (tableNodes != null)
            {
                foreach (var row in tableNodes)
                {
                    var exchangeRate = new ExchangeRate();

                    // Extract CurrencyName and CurrencyCode from the <th> section
                    var currencyNode = row.SelectSingleNode(".//th/a");
                    if (currencyNode != null)
                    {
                        exchangeRate.CurrencyName = currencyNode.SelectSingleNode(".//span[1]")?.InnerText.Trim();
                        // The char array trims only parentheses and colons from both ends, e.g.
                        // "(USD):" becomes "USD".
                        exchangeRate.CurrencyCode = currencyNode.SelectSingleNode(".//span[@class='cur-ramz']/strong")?.InnerText.Trim(new char[] { '(', ')', ':' });
                    }

                    // Extract BuyPrice
                    var buyPriceNode = row.SelectSingleNode(".//td[2]/strong");
                    // int.TryParse with default settings rejects group separators such as
                    // "1,234,000" and decimals, so such a price leaves BuyPrice at 0 instead of
                    // throwing.
                    if (buyPriceNode != null && int.TryParse(buyPriceNode.InnerText.Trim(), out int buyPrice))
                    {
                        exchangeRate.BuyPrice = buyPrice;
                    }

                    // Extract SellPrice
                    var sellPriceNode = row.SelectSingleNode(".//td[3]/strong");
                    if (sellPriceNode != null && int.TryParse(sellPriceNode.InnerText.Trim(), out int sellPrice))
                    {
                        exchangeRate.SellPrice = sellPrice;
                    }

                    // Extract ChangePercentage and determine up_down
                    var changePercentageNode = row.SelectSingleNode(".//td[@class='change-td']/span[@class='change-percentage']");

                    if (changePercentageNode != null)
                    {
                        exchangeRate.ChangePercentage = changePercentageNode.InnerText.Trim();

                        // Get the style attribute with a default value
                        string style = changePercentageNode.GetAttributeValue("style", "");

                        // Use regex to extract the color value
                        var match = Regex.Match(style, @"color\s*:\s*(#[0-9a-fA-F]{6}|#[0-9a-fA-F]{3})");
                        if (match.Success)
                        {
                            string colorCode = match.Groups[1].Value;

                            // Any color other than green (#52b55f) means down
                            if (colorCode != "#52b55f")
                                exchangeRate.up_down = "down";
                            else
                                exchangeRate.up_down = "up";
                        }
                    }


                    exchangeRates.Add(exchangeRate);
                }
            }
            return exchangeRates;
        }

        public List<CurrencyData> ExtractData(string html)
        {
            var currencyDataList = new List<CurrencyData>();
            var htmlDoc = new HtmlDocument();
            htmlDoc.LoadHtml(html);

            // This matches rows of every table in the document, so rows from unrelated tables
            // still yield entries, with null fields where their cells lack the expected spans.
            var rows = htmlDoc.DocumentNode.SelectNodes("//table/tbody/tr");
            if (rows != null)
            {
                foreach (var row in rows)
                {
                    var currencyData = new CurrencyData();

                    // Extract CurrencyCode and Name
                    var currencyNameNode = row.SelectSingleNode(".//td[1]");
                    if (currencyNameNode != null)
                    {
                        var font_boldNode = currencyNameNode.SelectSingleNode(".//span[contains(@class, 'font-bold')]");
                        currencyData.CurrencyCode = font_boldNode?.InnerText.Trim();

                        var muted_NameNode = currencyNameNode.SelectSingleNode(".//span[contains(@class, 'text-[var(--muted)]')]");
                        currencyData.Name = muted_NameNode?.InnerText.Trim();
                    }

                    // Extract BuyPrice
                    var buyPriceNode = row.SelectSingleNode(".//td[2]//span");
                    currencyData.BuyPrice = buyPriceNode?.InnerText.Trim();

                    // Extract SellPrice
                    var sellPriceNode = row.SelectSingleNode(".//td[3]//span");
                    currencyData.SellPrice = sellPriceNode?.InnerText.Trim();

                    // Extract Change and Direction
                    var changeNode = row.SelectSingleNode(".//td[4]//span");
                    if (changeNode != null)
                    {
                        currencyData.Change = changeNode.InnerText.Trim();
                        // A missing class attribute becomes an empty string so the Contains checks
                        // below cannot throw.
                        var changeClass = changeNode.Attributes["class"]?.Value ?? "";
                        var changeText = currencyData.Change;
                        // The up checks run first, so a cell with both an up and a down marker
                        // counts as "Up"; class names are matched as substrings, e.g.
                        // "text-emerald-500" counts.
                        if (changeText.Contains("▲") || changeClass.Contains("emerald") || changeClass.Contains("green"))
                        {
                            currencyData.Direction = "Up";
                        }
                        else if (changeText.Contains("▼") || changeClass.Contains("red"))
                        {
                            currencyData.Direction = "Down";
                        }
                        else
                        {
                            // Reached only when no marker is found; Direction stays null when the
                            // fourth cell has no span.
                            currencyData.Direction = "Stable";
                        }
                    }

                    currencyDataList.Add(currencyData);
                }
            }
            return currencyDataList;
        }
    }

    /// <summary>
    /// One row produced by ExtractData; every value is kept as the page's text, or null when its
    /// cell is missing.
    /// </summary>
    public class CurrencyData
    {
        public string CurrencyCode { get; set; }
        public string Name { get; set; }
        public string BuyPrice { get; set; }
        public string SellPrice { get; set; }
        public string Change { get; set; }
        public string Direction { get; set; } // "Up", "Down", or "Stable"
    }
}
