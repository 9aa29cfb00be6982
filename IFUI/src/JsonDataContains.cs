// Stand-in for the Contains member the client's modified LitJson gave JsonData. UIPlayerAsk names
// LitJson.JsonData without `using LitJson;`, so the stubs' LitJson extension is out of its reach; it
// does use IFNet, where this extension is.
namespace IFNet
{
    public static class JsonDataContains
    {
        /// <summary>True when d is a JSON object with key.</summary>
        public static bool Contains(this LitJson.JsonData d, string key)
        {
            return d.IsObject && d.ContainsKey(key);
        }
    }
}
