namespace GeneXus.Http
{
    public partial class GXHttpHandler
    {
        /// <summary>Starts the answer of a server action called from the page's script: a JSON reply (caltatec's XC_ routines).</summary>
        protected void ajax_sending_result() { context.ResponseContentType("application/json"); }

        /// <summary>Ends that answer: nothing more of the page is written after it.</summary>
        protected void ajax_end() { disableOutput(); }
    }
}
