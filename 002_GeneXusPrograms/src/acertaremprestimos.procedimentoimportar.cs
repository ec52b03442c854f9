using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Diagnostics;
using GeneXus.http;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System;
using System.Threading;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
	/// <summary>
	/// Imports loan item rows from the emprestimos.txt file in a given folder into table Abt019,
	/// one insert per stored line, and reports the count through the message list.
	/// </summary>
	public class acertaremprestimosprocedimentoimportar : GXProcedure
	{
		/// <summary>
		/// A standalone run owns its context, so cleanup closes the connections.
		/// </summary>
		public acertaremprestimosprocedimentoimportar( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context, so cleanup leaves its connections open.
		/// </summary>
		public acertaremprestimosprocedimentoimportar( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_ParmEndPasta )
		{
			this.AV18ParmEndPasta = aP0_ParmEndPasta;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs a fresh instance on a thread-pool thread, so the caller returns before the import
		/// ends.
		/// </summary>
		public void executeSubmit( string aP0_ParmEndPasta )
		{
			acertaremprestimosprocedimentoimportar objacertaremprestimosprocedimentoimportar;
			objacertaremprestimosprocedimentoimportar = new acertaremprestimosprocedimentoimportar();
			objacertaremprestimosprocedimentoimportar.AV18ParmEndPasta = aP0_ParmEndPasta;
			objacertaremprestimosprocedimentoimportar.context.SetSubmitInitialConfig(context);
			objacertaremprestimosprocedimentoimportar.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objacertaremprestimosprocedimentoimportar);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((acertaremprestimosprocedimentoimportar)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				 GXUtil.SaveToEventLog("Design", e);
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
			}
		}

		void executePrivate( )
		{
			// The folder is joined without adding a separator, so it must end with one: "dados/"
			// gives "dados/emprestimos.txt".
			AV8arquivo = StringUtil.Trim( AV18ParmEndPasta) + "emprestimos.txt";
			AV21Ret = context.FileIOInstance.dfropen( AV8arquivo, 1024, "", "\"", "");
			// If the open fails, no line is read and cleanup still runs its commit.
			if ( ! ( AV21Ret == 0 ) )
			{
				AV17MsgDebug = "Arquivo nao abriu. Código: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV21Ret), 4, 0));
				GX_msglist.addItem(AV17MsgDebug);
				cleanup();
				return  ;
			}
			AV38QtdRegistrosImportados = 0;
			// The previous keys start at 0, so a first line whose two keys are both 0 is skipped.
			AV15EptNroSequenciaAnt = 0;
			AV13EpiNroTomboAnt = 0;
			// Reads until dfrnext returns nonzero; an empty file stores nothing and still reports
			// a count of 0.
			while ( ! ( ( context.FileIOInstance.dfrnext() != 0 ) ) )
			{
				GXt_int1 = context.FileIOInstance.dfrgtxt(out AV16Linha, 200);
				AV21Ret = GXt_int1;
				new pgsp060(context ).execute(  AV16Linha,  ";", out  AV23VetTextos, out  AV22QtdTextos, out  AV24TemErro, out  AV17MsgDebug) ;
				// Fields 0 and 1 are the loan sequence and copy number that decide whether the
				// line is stored.
				AV14EptNroSequencia = (long)(NumberUtil.Val( AV23VetTextos[0], "."));
				AV12EpiNroTombo = (int)(NumberUtil.Val( AV23VetTextos[1], "."));
				if ( ( AV14EptNroSequencia != AV15EptNroSequenciaAnt ) || ! ( AV12EpiNroTombo == AV13EpiNroTomboAnt ) )
				{
					AV25IndDeveGravar = "S";
				}
				else
				{
					AV25IndDeveGravar = "N";
				}
				if ( StringUtil.StrCmp(AV25IndDeveGravar, "S") == 0 )
				{
					AV26DocNro = (int)(NumberUtil.Val( AV23VetTextos[2], "."));
					AV27UndCod = (short)(NumberUtil.Val( AV23VetTextos[3], "."));
					AV28DoeNroSequencia = (short)(NumberUtil.Val( AV23VetTextos[4], "."));
					AV29DvoNroVolume = (int)(NumberUtil.Val( AV23VetTextos[5], "."));
					AV30DvoNroTomo = (short)(NumberUtil.Val( AV23VetTextos[6], "."));
					AV10DatDevPrevistaChr = StringUtil.Trim( AV23VetTextos[7]);
					AV9DatDevEfetivaChr = StringUtil.Trim( AV23VetTextos[8]);
					AV11DatRetiradaChr = StringUtil.Trim( AV23VetTextos[9]);
					AV32EpiDesDadosDevolucao = StringUtil.Trim( AV23VetTextos[10]);
					AV31EpiCodBibUsuario = StringUtil.Trim( AV23VetTextos[11]);
					AV33EpiIndDevolvido = StringUtil.Trim( AV23VetTextos[12]);
					AV34EpiTipPrazo = StringUtil.Trim( AV23VetTextos[13]);
					// The three date texts are converted one at a time through the same temporary,
					// and each result is copied out before the next call reuses it.
					GXt_dtime2 = AV36EpiDatDevPrev;
					new pgsp223(context ).execute(  AV10DatDevPrevistaChr, out  GXt_dtime2) ;
					AV36EpiDatDevPrev = GXt_dtime2;
					GXt_dtime2 = AV35EpiDatDevEfetiva;
					new pgsp223(context ).execute(  AV9DatDevEfetivaChr, out  GXt_dtime2) ;
					AV35EpiDatDevEfetiva = GXt_dtime2;
					GXt_dtime2 = AV37EpiDatRetirada;
					new pgsp223(context ).execute(  AV11DatRetiradaChr, out  GXt_dtime2) ;
					AV37EpiDatRetirada = GXt_dtime2;
					// The counter goes up before the insert runs, so it counts lines sent to the
					// insert, whatever their outcome.
					AV38QtdRegistrosImportados = (int)(AV38QtdRegistrosImportados+1);
					A61EptNroSequ = AV14EptNroSequencia;
					A63EpiNroTomb = AV12EpiNroTombo;
					A5DocNro = AV26DocNro;
					A16UndCod = AV27UndCod;
					A17DoeNroSequ = AV28DoeNroSequencia;
					A22DvoNroVolu = AV29DvoNroVolume;
					A23DvoNroTomo = AV30DvoNroTomo;
					A579EpiDatDevP = AV36EpiDatDevPrev;
					A67EpiDatDevE = AV35EpiDatDevEfetiva;
					A65EpiDatReti = AV37EpiDatRetirada;
					A580EpiDesDado = AV32EpiDesDadosDevolucao;
					A64EpiCodBibU = AV31EpiCodBibUsuario;
					A66EpiIndDevo = AV33EpiIndDevolvido;
					A581EpiTipPraz = AV34EpiTipPrazo;
					/* Using cursor P018S2 */
					pr_default.execute(0, new Object[] {A61EptNroSequ, A63EpiNroTomb, A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo, A579EpiDatDevP, A67EpiDatDevE, A65EpiDatReti, A580EpiDesDado, A64EpiCodBibU, A66EpiIndDevo, A581EpiTipPraz});
					// The statement order must match prmP018S2 and setParameters position by
					// position.
					pr_default.close(0);
					// Marks Abt019 as changed so cached reads of that table are refreshed.
					dsDefault.SmartCacheProvider.SetUpdated("Abt019") ;
					if ( (pr_default.getStatus(0) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
				// The keys are saved for every line, stored or skipped, so each line is compared
				// only with the one directly before it.
				AV15EptNroSequenciaAnt = AV14EptNroSequencia;
				AV13EpiNroTomboAnt = AV12EpiNroTombo;
			}
			AV21Ret = context.FileIOInstance.dfrclose();
			// The picture suppresses leading zeros, so 1234 shows as 1,234.
			AV17MsgDebug = "Quantidade de registros importados: " + context.localUtil.Format( (decimal)(AV38QtdRegistrosImportados), "ZZ,ZZZ,ZZ9");
			GX_msglist.addItem(AV17MsgDebug);
			cleanup();
		}

		public override void cleanup( )
		{
			// All inserts of the run are committed here in one go, after the file is closed.
			context.CommitDataStores( "acertaremprestimosprocedimentoimportar", pr_default);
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
			AV8arquivo = "";
			AV17MsgDebug = "";
			AV16Linha = "";
			// Holds up to 100 split fields; this loop reads only indexes 0 to 13.
			AV23VetTextos = new string [100] ;
			GX_I = 1;
			while ( GX_I <= 100 )
			{
				AV23VetTextos[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV24TemErro = "";
			AV25IndDeveGravar = "";
			AV10DatDevPrevistaChr = "";
			AV9DatDevEfetivaChr = "";
			AV11DatRetiradaChr = "";
			AV32EpiDesDadosDevolucao = "";
			AV31EpiCodBibUsuario = "";
			AV33EpiIndDevolvido = "";
			AV34EpiTipPrazo = "";
			AV36EpiDatDevPrev = (DateTime)(DateTime.MinValue);
			AV35EpiDatDevEfetiva = (DateTime)(DateTime.MinValue);
			AV37EpiDatRetirada = (DateTime)(DateTime.MinValue);
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			A579EpiDatDevP = (DateTime)(DateTime.MinValue);
			A67EpiDatDevE = (DateTime)(DateTime.MinValue);
			A65EpiDatReti = (DateTime)(DateTime.MinValue);
			A580EpiDesDado = "";
			A64EpiCodBibU = "";
			A66EpiIndDevo = "";
			A581EpiTipPraz = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new acertaremprestimosprocedimentoimportar__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV21Ret ;
		private short GXt_int1 ;
		private short AV27UndCod ;
		private short AV28DoeNroSequencia ;
		private short AV30DvoNroTomo ;
		private short A16UndCod ;
		private short A17DoeNroSequ ;
		private short A23DvoNroTomo ;
		private int AV38QtdRegistrosImportados ;
		private int AV13EpiNroTomboAnt ;
		private int AV22QtdTextos ;
		private int AV12EpiNroTombo ;
		private int AV26DocNro ;
		private int AV29DvoNroVolume ;
		private int GX_INS22 ;
		private int A63EpiNroTomb ;
		private int A5DocNro ;
		private int A22DvoNroVolu ;
		private int GX_I ;
		private long AV15EptNroSequenciaAnt ;
		private long AV14EptNroSequencia ;
		private long A61EptNroSequ ;
		private string AV18ParmEndPasta ;
		private string AV8arquivo ;
		private string AV17MsgDebug ;
		private string AV16Linha ;
		private string[] AV23VetTextos ;
		private string AV24TemErro ;
		private string AV25IndDeveGravar ;
		private string AV10DatDevPrevistaChr ;
		private string AV9DatDevEfetivaChr ;
		private string AV11DatRetiradaChr ;
		private string AV32EpiDesDadosDevolucao ;
		private string AV31EpiCodBibUsuario ;
		private string AV33EpiIndDevolvido ;
		private string AV34EpiTipPrazo ;
		private string A580EpiDesDado ;
		private string A64EpiCodBibU ;
		private string A66EpiIndDevo ;
		private string A581EpiTipPraz ;
		private string Gx_emsg ;
		private DateTime AV36EpiDatDevPrev ;
		private DateTime AV35EpiDatDevEfetiva ;
		private DateTime AV37EpiDatRetirada ;
		private DateTime GXt_dtime2 ;
		private DateTime A579EpiDatDevP ;
		private DateTime A67EpiDatDevE ;
		private DateTime A65EpiDatReti ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>
	/// Holds the single insert statement for Abt019 and binds its parameters.
	/// </summary>
	public class acertaremprestimosprocedimentoimportar__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The definitions are static and built on first use, then shared by every instance.
			if ( def == null )
			{
				Object[] prmP018S2;
				 prmP018S2 = new Object[] {
				new Object[] {"EptNroSequ",GXType.Number,10,0} ,
				new Object[] {"EpiNroTomb",GXType.Int32,9,0} ,
				new Object[] {"DocNro",GXType.Int32,6,0} ,
				new Object[] {"UndCod",GXType.Int16,3,0} ,
				new Object[] {"DoeNroSequ",GXType.Int16,4,0} ,
				new Object[] {"DvoNroVolu",GXType.Int32,6,0} ,
				new Object[] {"DvoNroTomo",GXType.Int16,2,0} ,
				new Object[] {"EpiDatDevP",GXType.DateTime,10,5} ,
				new Object[] {"EpiDatDevE",GXType.DateTime,10,5} ,
				new Object[] {"EpiDatReti",GXType.DateTime,10,5} ,
				new Object[] {"EpiDesDado",GXType.NVarChar,14,0} ,
				new Object[] {"EpiCodBibU",GXType.NVarChar,14,0} ,
				new Object[] {"EpiIndDevo",GXType.NVarChar,1,0} ,
				new Object[] {"EpiTipPraz",GXType.NVarChar,1,0}
				} ;
				// EpiTipEmpr and EpiCodUnid are always written as a blank and 0; they take no
				// value from the file.
				def= new CursorDef[] {
					new CursorDef("P018S2", "INSERT INTO Abt019(EptNroSequ, EpiNroTomb, DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, EpiDatDevP, EpiDatDevE, EpiDatReti, EpiDesDado, EpiCodBibU, EpiIndDevo, EpiTipPraz, EpiTipEmpr, EpiCodUnid) VALUES(:EptNroSequ, :EpiNroTomb, :DocNro, :UndCod, :DoeNroSequ, :DvoNroVolu, :DvoNroTomo, :EpiDatDevP, :EpiDatDevE, :EpiDatReti, :EpiDesDado, :EpiCodBibU, :EpiIndDevo, :EpiTipPraz, ' ', 0)", GxErrorMask.GX_NOMASK,prmP018S2)
			};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			int sIdx ;
			switch ( cursor )
			{
				case 0 :
					sIdx = 0;
					// Positions start at 1, and each cast must match the type in the Object array
					// built in executePrivate.
					stmt.SetParameter(sIdx+1, (long)parms[0]);
					stmt.SetParameter(sIdx+2, (int)parms[1]);
					stmt.SetParameter(sIdx+3, (int)parms[2]);
					stmt.SetParameter(sIdx+4, (short)parms[3]);
					stmt.SetParameter(sIdx+5, (short)parms[4]);
					stmt.SetParameter(sIdx+6, (int)parms[5]);
					stmt.SetParameter(sIdx+7, (short)parms[6]);
					stmt.SetParameterDatetime(sIdx+8, (DateTime)parms[7]);
					stmt.SetParameterDatetime(sIdx+9, (DateTime)parms[8]);
					stmt.SetParameterDatetime(sIdx+10, (DateTime)parms[9]);
					stmt.SetParameterChar(sIdx+11, (string)parms[10]);
					stmt.SetParameterChar(sIdx+12, (string)parms[11]);
					stmt.SetParameterChar(sIdx+13, (string)parms[12]);
					stmt.SetParameterChar(sIdx+14, (string)parms[13]);
					return;
			}
		}

	}

}
