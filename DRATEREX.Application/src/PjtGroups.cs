/*
 * A named group of projectors for JSON, written as GID, then Name, then the Projectors list, which
 * starts empty.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DRATEREX.Application
{
    public class PjtGroups
    {

        [JsonProperty(Order = 1)]
        public string GID { get; set; } = "gid";

        [JsonProperty(Order = 10)]
        public string Name { get; set; } = "Default";
        [JsonProperty(Order = 20)]
        public List<Pjt> Projectors = new List<Pjt>();
    }
}
