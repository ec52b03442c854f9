namespace GeneXus.Application
{
    /// <summary>The outcome of the last web-service call made through a context: error code (0 = none) and message.</summary>
    public partial interface IGxContext
    {
        int nSOAPErr { get; set; }
        string sSOAPErrMsg { get; set; }
        string GetSoapErrMsg();
    }

    public partial class GxContext
    {
        public int nSOAPErr { get; set; }
        public string sSOAPErrMsg { get; set; } = "";

        /// <summary>The message of the last web-service call's error (sSOAPErrMsg), empty when it went well.</summary>
        public string GetSoapErrMsg() { return sSOAPErrMsg ?? ""; }
    }
}
