/*
 * Looks up one reader in Emt011 by a text code and returns six address fields through out
 * parameters, each one trimmed. execute clears the outputs and stores the code, and initialize
 * creates six one-slot buffers and the DataStoreProvider over the helper class. executePrivate
 * runs the helper's only cursor, copies the first row if there is one, then closes the cursor and
 * calls cleanup. The helper builds the SQL once, binds the code as a VarChar and reads each column
 * into the buffer at the same position.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Returns a reader's address: street, district, complement, city, state and country (Emt011);
	/// all empty for a reader code that is not there.
	/// </summary>
	public class retornaenderecoleitor : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates and loads its own context, and IsMain set to true makes
		/// cleanup close the connections.
		/// </summary>
		public retornaenderecoleitor( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested entry: shares the caller's context and leaves its connections open.
		/// </summary>
		public retornaenderecoleitor( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Empty; calling it has no effect.
		/// </summary>
		public void release( )
		{
		}

		public void execute( string aP0_UsbCod ,
		                     out string aP1_DesEndereco ,
		                     out string aP2_NomBairro ,
		                     out string aP3_DscComplemento ,
		                     out string aP4_NomCidade ,
		                     out string aP5_DesUF ,
		                     out string aP6_NomPais )
		{
			// The outputs are cleared here rather than in initialize, so a reader code that
			// matches no row returns six empty strings.
			this.AV8UsbCod = aP0_UsbCod;
			this.AV9DesEndereco = "";
			this.AV10NomBairro = "";
			this.AV11DscComplemento = "";
			this.AV12NomCidade = "";
			this.AV13DesUF = "";
			this.AV14NomPais = "";
			initialize();
			executePrivate();
			aP1_DesEndereco=this.AV9DesEndereco;
			aP2_NomBairro=this.AV10NomBairro;
			aP3_DscComplemento=this.AV11DscComplemento;
			aP4_NomCidade=this.AV12NomCidade;
			aP5_DesUF=this.AV13DesUF;
			aP6_NomPais=this.AV14NomPais;
		}

		void executePrivate( )
		{
			/* Using cursor P00EL2 */
			pr_default.execute(0, new Object[] {AV8UsbCod});
			// Status 101 marks that no row was found for the code.
			if ( (pr_default.getStatus(0) != 101) )
			{
				// StringUtil.Trim removes the blanks on both sides, so a value read as '  abc  '
				// is returned as 'abc'.
				AV9DesEndereco = StringUtil.Trim( P00EL2_AUsbDesEnde[0]);
				AV10NomBairro = StringUtil.Trim( P00EL2_AUsbNomBair[0]);
				AV11DscComplemento = StringUtil.Trim( P00EL2_AUsbDscComp[0]);
				AV12NomCidade = StringUtil.Trim( P00EL2_AUsbNomCida[0]);
				AV13DesUF = StringUtil.Trim( P00EL2_AUsbDesUF[0]);
				AV14NomPais = StringUtil.Trim( P00EL2_AUsbNomPais[0]);
			}
			pr_default.close(0);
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
			P00EL2_AUsbDesEnde = new string[] {""};
			P00EL2_AUsbNomBair = new string[] {""};
			P00EL2_AUsbDscComp = new string[] {""};
			P00EL2_AUsbNomCida = new string[] {""};
			P00EL2_AUsbDesUF = new string[] {""};
			P00EL2_AUsbNomPais = new string[] {""};
			// The buffer order here (street, district, complement, city, state, country) must
			// match the buf indexes that getResults fills.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornaenderecoleitor__default(),
				new Object[][] {
					new Object[] {
					P00EL2_AUsbDesEnde, P00EL2_AUsbNomBair, P00EL2_AUsbDscComp, P00EL2_AUsbNomCida, P00EL2_AUsbDesUF, P00EL2_AUsbNomPais
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV8UsbCod ;
		private string AV9DesEndereco ;
		private string AV10NomBairro ;
		private string AV11DscComplemento ;
		private string AV12NomCidade ;
		private string AV13DesUF ;
		private string AV14NomPais ;
		private string[] P00EL2_AUsbDesEnde ;
		private string[] P00EL2_AUsbNomBair ;
		private string[] P00EL2_AUsbDscComp ;
		private string[] P00EL2_AUsbNomCida ;
		private string[] P00EL2_AUsbDesUF ;
		private string[] P00EL2_AUsbNomPais ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>
	/// The cursor of retornaenderecoleitor: the row of Emt011 with the given key.
	/// </summary>
	public class retornaenderecoleitor__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static: built on the first call to getCursors and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00EL2;
				// The single parameter is declared as VarChar of length 15 and matches the @UsbCod
				// placeholder in the SQL.
				prmP00EL2 = new Object[] {
				new Object[] {"@UsbCod",SqlDbType.VarChar,15,0}
				};
				def= new CursorDef[] {
					new CursorDef("P00EL2", "SELECT UsbDesEnde, UsbNomBair, UsbDscComp, UsbNomCida, UsbDesUF, UsbNomPais FROM Emt011 WHERE UsbCod = @UsbCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EL2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// The lengths passed to getString are 100 for each field except the complement,
				// which is read with 80.
				case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 100);
					((String[]) buf[1])[0] = rslt.getString(2, 100);
					((String[]) buf[2])[0] = rslt.getString(3, 80);
					((String[]) buf[3])[0] = rslt.getString(4, 100);
					((String[]) buf[4])[0] = rslt.getString(5, 100);
					((String[]) buf[5])[0] = rslt.getString(6, 100);
					return;
			}
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
				// parms[0] is the reader code passed by executePrivate.
				case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					return;
			}
		}
	}

}
