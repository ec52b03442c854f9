/*
 * Either records or reads the date a reader last reviewed essential data, chosen by the function
 * text. The trimmed value "Grava" takes the write branch, and any other value, including empty,
 * takes the read branch. Writing formats the date as text and stores it through
 * gravacomplementoparaleitor. Reading fetches the stored text through cursor P00RD2 and parses it
 * back with the exact pattern dd/MM/yyyy. The date travels in and out through one ref parameter.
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
	/// The date a reader last reviewed his essential data, kept as the reader's "REV-DE" complement (EMT014,
	/// sequence 15, written dd/mm/aaaa by gravacomplementoparaleitor). "Retorna" reads it (no date when the
	/// reader has none); "Grava" records the date given, today when none is given, and returns it. tmit015
	/// shows the previous review date.
	/// </summary>
	public class retornaougravadataatualizacaodadosessenciaisleitor : GXProcedure
	{
		public retornaougravadataatualizacaodadosessenciaisleitor( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public retornaougravadataatualizacaodadosessenciaisleitor( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// On write, aP2_DatRevisao is the input and then also receives the date actually stored.
		/// On read, its incoming value is ignored and replaced.
		/// </summary>
		public void execute( string aP0_UsbCod ,
		                     string aP1_TipFuncao ,
		                     ref DateTime aP2_DatRevisao )
		{
			this.AV8UsbCod = aP0_UsbCod;
			this.AV9TipFuncao = aP1_TipFuncao;
			this.AV10DatRevisao = aP2_DatRevisao;
			initialize();
			executePrivate();
			aP2_DatRevisao=this.AV10DatRevisao;
		}

		void executePrivate( )
		{
			// The function text is trimmed before the comparison, so surrounding blanks still
			// select the write branch.
			if ( StringUtil.StrCmp(StringUtil.Trim( AV9TipFuncao), "Grava") == 0 )
			{
				// DateTime.MinValue stands for "no date given", which makes today's date the one
				// written.
				if ( DateTime.MinValue == AV10DatRevisao )
				{
					AV10DatRevisao = DateTimeUtil.Today( context);
				}
				// Day and month are padded with "0" to two digits, so day 5 and month 3 become
				// "05" and "03". The year is not padded, so a four-digit year gives the
				// ten-character form that the read branch can parse.
				AV11Texto = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV10DatRevisao)), 2, 0)), 2, "0") + "/" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV10DatRevisao)), 2, 0)), 2, "0") + "/" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV10DatRevisao)), 4, 0));
				new gravacomplementoparaleitor(context ).execute(  AV8UsbCod,  "REV-DE",  AV11Texto) ;
			}
			else
			{
				// Reset first, so a missing row or unparseable text returns MinValue rather than
				// the caller's value.
				AV10DatRevisao = DateTime.MinValue;
				/* Using cursor P00RD2 */
				pr_default.execute(0, new Object[] {AV8UsbCod});
				// Only the first row is read, and the cursor is closed afterwards either way.
				if ( (pr_default.getStatus(0) != 101) )
				{
					DateTime lida;
					// TryParseExact uses the invariant culture and a fixed pattern. Text without a
					// two-digit day and month, or with extra characters after trimming, fails
					// quietly and leaves MinValue instead of throwing.
					if ( DateTime.TryParseExact( StringUtil.Trim( P00RD2_A1022UsnDesAnot[0]), "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out lida) )
					{
						AV10DatRevisao = lida;
					}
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
			AV11Texto = "";
			P00RD2_A1022UsnDesAnot = new string[] {""};
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornaougravadataatualizacaodadosessenciaisleitor__default(),
				new Object[][] {
					new Object[] {
					P00RD2_A1022UsnDesAnot
					}
				}
			);
			context.Gx_err = 0;
		}

		private DateTime AV10DatRevisao ;
		private string AV8UsbCod ;
		private string AV9TipFuncao ;
		private string AV11Texto ;
		private string[] P00RD2_A1022UsnDesAnot ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>The cursor of retornaougravadataatualizacaodadosessenciaisleitor: the reader's "REV-DE" complement.</summary>
	public class retornaougravadataatualizacaodadosessenciaisleitor__default : DataStoreHelperBase, IDataStoreHelper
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
			if ( def == null )
			{
				// The reader code is bound as a 14-character Char parameter named with the "@"
				// prefix used in the SQL text.
				Object[] prmP00RD2;
				prmP00RD2 = new Object[] {
				new Object[] {"@UsbCod",SqlDbType.Char,14,0}
				};
				// Sequence 15 is fixed in the query, so only the reader code varies.
				def= new CursorDef[] {
					new CursorDef("P00RD2", "SELECT UsnDesAnot FROM EMT014 WHERE UsbCod = @UsbCod AND UsnNroSeq = 15 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RD2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// UsnDesAnot is read as long varchar into the single-slot buffer.
				case 0 :
					((string[]) buf[0])[0] = rslt.getLongVarchar(1);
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
					stmt.SetParameter(1, (string)parms[0]);
					return;
			}
		}
	}
}
