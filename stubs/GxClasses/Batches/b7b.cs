namespace GeneXus.Http
{
    public partial class GXHttpHandler
    {
        /// <summary>A variable sent to the page as its text form, whatever its type (timt030 passes its values cast to object).</summary>
        public void AssignAttri(string prefix, bool sendAjax, string name, object value)
        {
            AssignAttri(prefix, sendAjax, name, value == null ? "" : System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
        }
    }
}

namespace GeneXus.Http
{
    public partial class GXHttpHandler
    {
        /// <summary>A page handed to its master page through a handler-typed reference (timt030): the master page takes it.</summary>
        public void setDataArea(GXDataArea area, bool showInPopUp)
        {
            GXMasterPage master = this as GXMasterPage;
            if (master != null) master.setDataArea(area, showInPopUp);
        }
    }
}

namespace GeneXus.Utils
{
    public partial class GXBaseCollection<T>
    {
        /// <summary>The item a page's grid loop is on (hteste3 sets it row by row while it reads or writes a grid bound to the collection).</summary>
        public T CurrentItem { get; set; }
    }
}
