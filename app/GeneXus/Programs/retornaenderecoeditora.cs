/*
 * Reads one row of pet002 by publisher number and returns four trimmed text fields through out
 * parameters, each empty when no row is found. execute clears the outputs, and initialize creates
 * the provider with four one-slot buffers. executePrivate opens cursor 0, copies and trims the
 * values and calls cleanup. The nested __default class declares the integer parameter, runs the
 * SELECT and fills the buffers in column order.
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
	/// Returns a publisher's address: street, city, district and state (pet002); all empty for a
	/// publisher number that is not there.
	/// </summary>
	public class retornaenderecoeditora : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: owns its context and theme, and its connections are closed in
		/// cleanup.
		/// </summary>
		public retornaenderecoeditora( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Used from another procedure: shares that context, with IsMain false.
		/// </summary>
		public retornaenderecoeditora( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( int aP0_EdiNro ,
		                     out string aP1_DesEndereco ,
		                     out string aP2_NomCidade ,
		                     out string aP3_NomBairro ,
		                     out string aP4_CodUF )
		{
			this.AV8EdiNro = aP0_EdiNro;
			this.AV9DesEndereco = "";
			this.AV10NomCidade = "";
			this.AV11NomBairro = "";
			this.AV12CodUF = "";
			// initialize comes after the outputs are cleared and before executePrivate, which
			// needs pr_default.
			initialize();
			executePrivate();
			aP1_DesEndereco=this.AV9DesEndereco;
			aP2_NomCidade=this.AV10NomCidade;
			aP3_NomBairro=this.AV11NomBairro;
			aP4_CodUF=this.AV12CodUF;
		}

		void executePrivate( )
		{
			/* Using cursor P00EE2 */
			pr_default.execute(0, new Object[] {AV8EdiNro});
			// The four values are read only when a row came back; otherwise the empty strings set
			// in execute are returned.
			if ( (pr_default.getStatus(0) != 101) )
			{
				// The columns are fixed-width, so Trim strips the padding from each one before it
				// is returned.
				AV9DesEndereco = StringUtil.Trim( P00EE2_AEdiDesEnde[0]);
				AV10NomCidade = StringUtil.Trim( P00EE2_AEdiNomCida[0]);
				AV11NomBairro = StringUtil.Trim( P00EE2_AEdiNomBair[0]);
				AV12CodUF = StringUtil.Trim( P00EE2_AEdiCodUF[0]);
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
			P00EE2_AEdiDesEnde = new string[] {""};
			P00EE2_AEdiNomCida = new string[] {""};
			P00EE2_AEdiNomBair = new string[] {""};
			P00EE2_AEdiCodUF = new string[] {""};
			// The buffer order must follow getResults: address, city, district, then state.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornaenderecoeditora__default(),
				new Object[][] {
					new Object[] {
					P00EE2_AEdiDesEnde, P00EE2_AEdiNomCida, P00EE2_AEdiNomBair, P00EE2_AEdiCodUF
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8EdiNro ;
		private string AV9DesEndereco ;
		private string AV10NomCidade ;
		private string AV11NomBairro ;
		private string AV12CodUF ;
		private string[] P00EE2_AEdiDesEnde ;
		private string[] P00EE2_AEdiNomCida ;
		private string[] P00EE2_AEdiNomBair ;
		private string[] P00EE2_AEdiCodUF ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>
	/// The cursor of retornaenderecoeditora: the row of pet002 with the given key.
	/// </summary>
	public class retornaenderecoeditora__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static and built only on first use.
			if ( def == null )
			{
				Object[] prmP00EE2;
				// Declared with SqlDbType.Int and the @EdiNro placeholder form, unlike the colon
				// placeholders in the other cursors; setParameters binds it by position.
				prmP00EE2 = new Object[] {
				new Object[] {"@EdiNro",SqlDbType.Int,6,0}
				};
				def= new CursorDef[] {
					new CursorDef("P00EE2", "SELECT EdiDesEnde, EdiNomCida, EdiNomBair, EdiCodUF FROM pet002 WHERE EdiNro = @EdiNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EE2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Widths 40, 35, 15 and 2 are the fixed lengths read for the four columns.
				case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 40);
					((String[]) buf[1])[0] = rslt.getString(2, 35);
					((String[]) buf[2])[0] = rslt.getString(3, 15);
					((String[]) buf[3])[0] = rslt.getString(4, 2);
					return;
			}
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// parms[0] is AV8EdiNro as passed to pr_default.execute.
					stmt.SetParameter(1, (int)parms[0]);
					return;
			}
		}
	}

}
