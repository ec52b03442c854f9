namespace EldeRen.Office.ExcelPoi
{
	/// <summary>
	/// This has the same members as the interface in EldeRen.Office, but it is a separate type.
	/// </summary>
	public interface IGxError
	{
		void setErrCod(short errCod);
		void setErrDes(string errDes);
	}
}
