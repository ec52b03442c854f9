namespace GeneXus.Application
{
    /// <summary>A page to open in a new window: its URL, size and the variables it returns.</summary>
    public class GXWindow
    {
        public string Url { get; set; } = "";
        public int Height { get; set; }
        public int Width { get; set; }
        internal object[] ReturnParms { get; private set; } = new object[0];
        public void SetReturnParms(object[] parms) { ReturnParms = parms ?? new object[0]; }
    }
}
