/*
 * Declares an interface with two setters, one taking a short and one a string.
 */
namespace EldeRen.Office
{
	public interface IGxError
	{
		void setErrCod(short errCod);
		void setErrDes(string errDes);
	}
}
