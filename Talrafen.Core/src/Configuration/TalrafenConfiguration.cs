/*
 * Nullable integer identifiers for auction settings, any of which may be null, bound from JSON by
 * Json.NET through the constructor or the setters.
 */
using System.ComponentModel;
using Newtonsoft.Json;

namespace Talrafen.Core.Configuration
{
    public class TalrafenConfiguration
    {
        public int? AuRegId { get; set; }
        public int? AuSiteId { get; set; }
        public int? AuDurationId { get; set; }
        /// <summary>
        /// When the JSON omits this key, DefaultValueHandling.Populate assigns the DefaultValue,
        /// which is null. AuRegionId below carries the same pair of attributes.
        /// </summary>
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        [DefaultValue(null)]
        public int? AuCountryId { get; set; }
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        [DefaultValue(null)]
        public int? AuRegionId { get; set; }

        public TalrafenConfiguration(
            int? auRegId, 
            int? auSiteId, 
            int? auDurationId,
            int? auCountryId,
            int? auRegionId)
        {
            AuRegId = auRegId;
            AuSiteId = auSiteId;
            AuDurationId = auDurationId;
            AuCountryId = auCountryId;
            AuRegionId = auRegionId;
        }
    }
}
