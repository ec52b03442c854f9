using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
namespace GeneXus.Programs
{
	/// <summary>
	/// Returns the reader logged in on this session: code and name. The login is kept under
	/// "MultiAcervoIdLeitor" in the session (or, when the session lost it, in the cookie of that name)
	/// as two digits with the length of the code followed by the code, as gravaloginleitornasession
	/// writes it. With no login both come back empty.
	/// </summary>
	public class retornaleitorcorrente : GXProcedure
	{
		public retornaleitorcorrente( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public retornaleitorcorrente( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( ref string aP0_UsbCod ,
					  ref string aP1_UsbNom )
		{
			this.AV1UsbCod = aP0_UsbCod;
			this.AV2UsbNom = aP1_UsbNom;
			initialize();
			executePrivate();
			aP0_UsbCod=this.AV1UsbCod;
			aP1_UsbNom=this.AV2UsbNom;
		}

		void executePrivate( )
		{
			AV10TxtLogin = AV9Sessao.Get("MultiAcervoIdLeitor");
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10TxtLogin)) )
			{
				AV10TxtLogin = context.GetCookie( "MultiAcervoIdLeitor");
			}
			AV11TamCodigo = (short)(NumberUtil.Val( StringUtil.Substring( AV10TxtLogin, 1, 2), "."));
			AV1UsbCod = StringUtil.Substring( AV10TxtLogin, 3, AV11TamCodigo);
			AV2UsbNom = "";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV1UsbCod)) )
			{
				/* Using cursor P00B12 */
				pr_default.execute(0, new Object[] {AV1UsbCod});
				if ( (pr_default.getStatus(0) != 101) )
				{
					AV2UsbNom = P00B12_A4UsbNom[0];
				}
				else
				{
					// A login of a reader that no longer exists counts as no login.
					AV1UsbCod = "";
				}
				pr_default.close(0);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV10TxtLogin = "";
			AV9Sessao = context.GetSession();
			P00B12_A4UsbNom = new string[] {""};
			P00B12_A3UsbCod = new string[] {""};
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornaleitorcorrente__default(),
				new Object[][] {
					new Object[] {
					P00B12_A4UsbNom, P00B12_A3UsbCod
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV1UsbCod ;
		private string AV2UsbNom ;
		private string AV10TxtLogin ;
		private short AV11TamCodigo ;
		private IGxSession AV9Sessao ;
		private string[] P00B12_A4UsbNom ;
		private string[] P00B12_A3UsbCod ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
