/*
 * Holds one projector's details for JSON, written as Mac, Name, Model then Serial, each with a
 * placeholder default; ModelType is worked out from Model and not serialised.
 */
using DRATEREX.Tools;
using Newtonsoft.Json;

namespace DRATEREX.Application
{
    public class Pjt
    {
        [JsonProperty(Order = 10)]
        public string Mac { get; set; } = "mac";

        [JsonProperty(Order = 20)]
        public string Name { get; set; } = "name";

        [JsonProperty(Order = 30)]
        public string Model { get; set; } = "model";

        [JsonProperty(Order = 40)]
        public string Serial { get; set; } = "#";

        [JsonIgnore]
        public ModelType ModelType
        {
            get
            {
                try
                {
                    // Model must spell a ModelType member, such as "CS30QL7000"; otherwise
                    // modelType keeps default(ModelType).
                    System.Enum.TryParse(Model, out ModelType modelType);
                    return modelType;
                }
                catch
                {
                }
                return ModelType.Unknown;
            }
        }
    }
}
