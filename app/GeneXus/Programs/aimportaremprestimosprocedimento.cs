/*
 * Imports loans from a delimited text file. Each non-blank line becomes a loan of an item, and
 * also a return when the line has a return date. execute runs on the caller's context, and
 * executeSubmit queues a new instance on a pool thread. For each line, pgsp060 splits the text on
 * ";". tratanrotomboeditado and garnorex372 turn the first field into item keys. The dates are
 * then parsed, pmip016 gives a sequence number, pmip014 records the loan and garnorex027 records
 * the return. Every step shares instance fields, so initialize must run before executePrivate.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System.Threading;
namespace GeneXus.Programs {
	public class aimportaremprestimosprocedimento : GXProcedure
	{
		/// <summary>
		/// Used when the procedure is the top-level program. It builds its own context and sets
		/// IsMain, so cleanup later closes that context's connections.
		/// </summary>
		public aimportaremprestimosprocedimento( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);;
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Used when another program calls this one. IsMain is false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public aimportaremprestimosprocedimento( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs the import at once on this instance. initialize resets every working field first.
		/// </summary>
		public void execute( string aP0_ParmEndCompetoArquivo )
		{
			this.AV29ParmEndCompetoArquivo = aP0_ParmEndCompetoArquivo;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_ParmEndCompetoArquivo )
		{
			aimportaremprestimosprocedimento objaimportaremprestimosprocedimento;
			// A separate instance is built so the queued run does not share fields with this
			// object.
			objaimportaremprestimosprocedimento = new aimportaremprestimosprocedimento();
			objaimportaremprestimosprocedimento.AV29ParmEndCompetoArquivo = aP0_ParmEndCompetoArquivo;
			objaimportaremprestimosprocedimento.context.SetSubmitInitialConfig(context);
			objaimportaremprestimosprocedimento.initialize();
			// The copy runs on a pool thread with its own context. A failure of the queued run
			// is written to the event log and not rethrown.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objaimportaremprestimosprocedimento);
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((aimportaremprestimosprocedimento)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// A nonzero status means the file did not open. The code is trimmed into the message,
			// for example "Código: 3", and the import stops before reading any line.
			AV32Ret = context.FileIOInstance.dfropen(AV29ParmEndCompetoArquivo, 1024, "", "\"", "");
			if ( AV32Ret != 0 )
			{
				Gx_msg = "Arquivo nao abriu. Código: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV32Ret), 4, 0));
				GX_msglist.addItem(Gx_msg);
				cleanup();
				return  ;
			}
			AV30QtdRegistrosImportados = 0;
			// Reads records until dfrnext returns nonzero.
			while ( context.FileIOInstance.dfrnext() == 0 )
			{
				GXt_int1 = context.FileIOInstance.dfrgtxt(out  AV36ValLinha, 2000);
				AV32Ret = GXt_int1;
				// Lines that are empty or hold only blanks are skipped with no message.
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV36ValLinha))) )
				{
					// Expected field order: 0 item number, 1 borrower code, 2 withdrawal date, 3
					// withdrawal time, 4 due date, 5 return date, 6 return time. Dates are read as
					// dd?mm?yyyy and times as hh?mm.
					new pgsp060(context ).execute(  AV36ValLinha,  ";", out  AV37VetTextos, out  AV31QtdTextos, out  AV33TemErro, out  Gx_msg) ;
					AV39NroTomboEditado = StringUtil.Trim( AV37VetTextos[0]);
					new tratanrotomboeditado(context ).execute(  AV39NroTomboEditado, out  AV13DvoNroTomb) ;
					new garnorex372(context ).execute(  AV13DvoNroTomb, out  AV11DocNro, out  AV34UndCod, out  AV12DoeNroSequ, out  AV15DvoNroVolu, out  AV14DvoNroTomo, out  AV33TemErro, out  Gx_msg) ;
					// When garnorex372 answers "S", its message is listed and the line is skipped,
					// but the loop goes on with the next line.
					if ( StringUtil.StrCmp(AV33TemErro, "S") == 0 )
					{
						GX_msglist.addItem(Gx_msg);
					}
					else
					{
						// Only the first 14 characters of the borrower code are kept.
						AV35UsbCod = StringUtil.Substring( StringUtil.Trim( AV37VetTextos[1]), 1, 14);
						AV9DatChar10 = StringUtil.Substring( StringUtil.Trim( AV37VetTextos[2]), 1, 10);
						// Positions are 1-based. Characters 1–2 give the day, 4–5 the month and
						// 7–10 the year, and the separator characters are ignored. For example,
						// day text "07" gives 7.
						AV10Dia = (short)(NumberUtil.Val( StringUtil.Substring( AV9DatChar10, 1, 2), "."));
						AV27Mes = (short)(NumberUtil.Val( StringUtil.Substring( AV9DatChar10, 4, 2), "."));
						AV8Ano = (short)(NumberUtil.Val( StringUtil.Substring( AV9DatChar10, 7, 4), "."));
						AV24HoraChar5 = StringUtil.Substring( StringUtil.Trim( AV37VetTextos[3]), 1, 5);
						AV23Hora = (short)(NumberUtil.Val( StringUtil.Substring( AV24HoraChar5, 1, 2), "."));
						AV28Minuto = (short)(NumberUtil.Val( StringUtil.Substring( AV24HoraChar5, 4, 2), "."));
						// The withdrawal time is built with seconds set to 1.
						AV18EpiDatRetirada = context.localUtil.YMDHMSToT( (int)(AV8Ano), (int)(AV27Mes), (int)(AV10Dia), (int)(AV23Hora), (int)(AV28Minuto), 1);
						AV9DatChar10 = StringUtil.Substring( StringUtil.Trim( AV37VetTextos[4]), 1, 10);
						AV10Dia = (short)(NumberUtil.Val( StringUtil.Substring( AV9DatChar10, 1, 2), "."));
						AV27Mes = (short)(NumberUtil.Val( StringUtil.Substring( AV9DatChar10, 4, 2), "."));
						AV8Ano = (short)(NumberUtil.Val( StringUtil.Substring( AV9DatChar10, 7, 4), "."));
						// The due date gets no time from the file. It is set to 23:59 of that day.
						AV23Hora = 23;
						AV28Minuto = 59;
						AV17EpiDatDevPrev = context.localUtil.YMDHMSToT( (int)(AV8Ano), (int)(AV27Mes), (int)(AV10Dia), (int)(AV23Hora), (int)(AV28Minuto), 1);
						AV9DatChar10 = StringUtil.Substring( StringUtil.Trim( AV37VetTextos[5]), 1, 10);
						AV10Dia = (short)(NumberUtil.Val( StringUtil.Substring( AV9DatChar10, 1, 2), "."));
						AV27Mes = (short)(NumberUtil.Val( StringUtil.Substring( AV9DatChar10, 4, 2), "."));
						AV8Ano = (short)(NumberUtil.Val( StringUtil.Substring( AV9DatChar10, 7, 4), "."));
						AV24HoraChar5 = StringUtil.Substring( StringUtil.Trim( AV37VetTextos[6]), 1, 5);
						// The return time also goes on as text with ":01" added, so "14:30"
						// becomes "14:30:01".
						AV25HoraDevolucao = StringUtil.Trim( AV24HoraChar5) + ":01";
						AV23Hora = (short)(NumberUtil.Val( StringUtil.Substring( AV24HoraChar5, 1, 2), "."));
						AV28Minuto = (short)(NumberUtil.Val( StringUtil.Substring( AV24HoraChar5, 4, 2), "."));
						// A return date whose year reads as zero, such as an empty field, means
						// the item has not been returned. DateTime.MinValue marks this, and the
						// check before garnorex027 relies on it.
						if ( 0 == AV8Ano )
						{
							AV16EpiDatDevEfetiva = DateTime.MinValue;
						}
						else
						{
							AV16EpiDatDevEfetiva = context.localUtil.YMDHMSToT( (int)(AV8Ano), (int)(AV27Mes), (int)(AV10Dia), (int)(AV23Hora), (int)(AV28Minuto), 1);
						}
						// Every imported loan gets these same fixed type, term and
						// responsible-user values.
						AV19EpiTipEmprestimo = "N";
						AV20EpiTipPrazo = "C";
						AV21EptCodUsuarioRespon = "PENSA";
						// The sequence number must be obtained before the loan is registered. The
						// same number goes to pmip014 and, on return, to garnorex027.
						new pmip016(context ).execute(  AV18EpiDatRetirada,  AV35UsbCod,  AV21EptCodUsuarioRespon, out  AV22EptNroSequencia) ;
						new pmip014(context ).execute(  AV21EptCodUsuarioRespon,  AV35UsbCod,  AV13DvoNroTomb,  AV11DocNro,  AV34UndCod,  AV12DoeNroSequ,  (short)(AV15DvoNroVolu),  AV14DvoNroTomo,  AV18EpiDatRetirada,  AV17EpiDatDevPrev,  AV20EpiTipPrazo,  AV22EptNroSequencia,  AV19EpiTipEmprestimo) ;
						// Only lines with a return date are passed on to garnorex027.
						if ( DateTime.MinValue != AV16EpiDatDevEfetiva )
						{
							// Set again before the call because garnorex027 receives this field by
							// ref.
							AV21EptCodUsuarioRespon = "PENSA";
							new garnorex027(context ).execute( ref  AV22EptNroSequencia, ref  AV13DvoNroTomb, ref  AV16EpiDatDevEfetiva, ref  AV21EptCodUsuarioRespon, ref  AV25HoraDevolucao, ref  AV26IndJaDevolvido) ;
						}
					}
				}
			}
			// This success message is added even when some lines reported errors above.
			GX_msglist.addItem("Importação efetuada com sucesso !");
			cleanup();
		}

		/// <summary>
		/// Connections are closed only for the top-level instance. exitApplication runs in both
		/// cases.
		/// </summary>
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

		/// <summary>
		/// Resets every working field so that no value carries over from an earlier run. The split
		/// array gets 100 empty slots.
		/// </summary>
		public override void initialize( )
		{
			Gx_msg = "";
			AV36ValLinha = "";
			AV37VetTextos = new string[100] ;
			GX_I = 1;
			while ( GX_I <= 100 )
			{
				AV37VetTextos[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV33TemErro = "";
			AV39NroTomboEditado = "";
			AV35UsbCod = "";
			AV9DatChar10 = "";
			AV24HoraChar5 = "";
			AV18EpiDatRetirada = DateTime.MinValue;
			AV17EpiDatDevPrev = DateTime.MinValue;
			AV25HoraDevolucao = "";
			AV16EpiDatDevEfetiva = DateTime.MinValue;
			AV19EpiTipEmprestimo = "";
			AV20EpiTipPrazo = "";
			AV21EptCodUsuarioRespon = "";
			AV26IndJaDevolvido = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV32Ret ;
		private short GXt_int1 ;
		private short AV34UndCod ;
		private short AV12DoeNroSequ ;
		private short AV14DvoNroTomo ;
		private short AV10Dia ;
		private short AV27Mes ;
		private short AV8Ano ;
		private short AV23Hora ;
		private short AV28Minuto ;
		private int AV30QtdRegistrosImportados ;
		private int AV31QtdTextos ;
		private int AV13DvoNroTomb ;
		private int AV11DocNro ;
		private int AV15DvoNroVolu ;
		private int GX_I ;
		private long AV22EptNroSequencia ;
		private string AV29ParmEndCompetoArquivo ;
		private string Gx_msg ;
		private string AV36ValLinha ;
		private string[] AV37VetTextos ;
		private string AV33TemErro ;
		private string AV39NroTomboEditado ;
		private string AV35UsbCod ;
		private string AV9DatChar10 ;
		private string AV24HoraChar5 ;
		private string AV25HoraDevolucao ;
		private string AV19EpiTipEmprestimo ;
		private string AV20EpiTipPrazo ;
		private string AV21EptCodUsuarioRespon ;
		private string AV26IndJaDevolvido ;
		private DateTime AV18EpiDatRetirada ;
		private DateTime AV17EpiDatDevPrev ;
		private DateTime AV16EpiDatDevEfetiva ;
	}

}
