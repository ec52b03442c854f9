/*
 * Imports loan records from a text file whose path comes from the caller, one record per non-blank
 * line. Each line goes to pgsp060 with the separator ";" to fill a text array. Column 0 is the
 * item's tombo number, which garnorex011 resolves to document, sequence, volume and tome. The
 * dates, times and type columns are then parsed. Each line records a loan through pmip016 and then
 * pmip014. If the line has a return date, garnorex027 also records the return. All per-line values
 * live in instance fields that are overwritten for every line.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Runs either synchronously through execute or in the background through executeSubmit. Both
   /// paths need initialize to run before executePrivate.
   /// </summary>
   public class aimportaremprestimosufprprocedimento : GXProcedure
   {
      /// <summary>
      /// Standalone entry point that builds its own context. IsMain is true, so cleanup also closes
      /// that context's connections.
      /// </summary>
      public aimportaremprestimosufprprocedimento()
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context. IsMain stays false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public aimportaremprestimosufprprocedimento( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs on the calling thread. initialize must come first because it allocates the 100-slot
      /// text array that executePrivate indexes.
      /// </summary>
      public void execute(string aP0_ParmEndCompetoArquivo )
      {
         this.AV385ParmEndCompetoArquivo = aP0_ParmEndCompetoArquivo;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Copies the path into a fresh instance with its own context, which takes the caller's
      /// submit settings. The import is then queued on the thread pool, and this call returns at
      /// once.
      /// </summary>
      public void executeSubmit(string aP0_ParmEndCompetoArquivo )
      {
         aimportaremprestimosufprprocedimento objaimportaremprestimosufprprocedimento;
         objaimportaremprestimosufprprocedimento = new aimportaremprestimosufprprocedimento();
         objaimportaremprestimosufprprocedimento.AV385ParmEndCompetoArquivo = aP0_ParmEndCompetoArquivo;
         objaimportaremprestimosufprprocedimento.context.SetSubmitInitialConfig(context);
         objaimportaremprestimosufprprocedimento.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objaimportaremprestimosufprprocedimento);
      }

      /// <summary>
      /// Background runs have no caller to receive an exception, so any failure is written to the
      /// event log instead.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((aimportaremprestimosufprprocedimento)stateInfo).executePrivate( );
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // A nonzero result means the file could not be opened. The message then includes that
         // code, and cleanup ends the run.
         AV323Ret = context.FileIOInstance.dfropen(AV385ParmEndCompetoArquivo, 1024, "", "\"", "");
         if ( ( AV323Ret != 0 ) )
         {
            Gx_msg = "Arquivo nao abriu. Código: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV323Ret), 4, 0));
            GX_msglist.addItem(Gx_msg);
            cleanup();
         }
         else
         {
            AV386QtdRegistrosImportados = 0;
            // The unit code is fixed at 1 for every line and is passed to both garnorex011 and
            // pmip014.
            AV344UndCod = 1;
            while ( context.FileIOInstance.dfrnext() == 0 )
            {
               GXt_int1 = context.FileIOInstance.dfrgtxt(out  AV372ValLinha, 2000) ;
               AV323Ret = GXt_int1;
               // Lines that are empty or only blanks are skipped without any call.
               if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV372ValLinha)) ) )
               {
                  new pgsp060(context ).execute(  AV372ValLinha,  ";", out  AV378VetTextos, out  AV318QtdTextos, out  AV341TemErro, out  Gx_msg) ;
                  AV147DvoNroTomb = (int)(NumberUtil.Val( AV378VetTextos[0], "."));
                  new garnorex011(context ).execute(  AV147DvoNroTomb,  AV344UndCod, out  AV100DocNro, out  AV122DoeNroSequ, out  AV149DvoNroVolu, out  AV148DvoNroTomo, out  AV341TemErro, out  Gx_msg) ;
                  // If the lookup reports "S", fixed defaults are used instead: document 1,
                  // sequence 1, volume 1, tome 0. The loan is still recorded.
                  if ( StringUtil.StrCmp(AV341TemErro, "S") == 0 )
                  {
                     AV100DocNro = 1;
                     AV122DoeNroSequ = 1;
                     AV149DvoNroVolu = 1;
                     AV148DvoNroTomo = 0;
                  }
                  // Column 1 is trimmed and cut to its first 14 characters to give the user code.
                  AV347UsbCod = StringUtil.Substring( StringUtil.Trim( AV378VetTextos[1]), 1, 14);
                  // Dates are read by fixed 1-based positions as dd/mm/yyyy. For example,
                  // "05/03/2021" gives day 5, month 3, year 2021.
                  AV49DatChar10 = StringUtil.Substring( StringUtil.Trim( AV378VetTextos[2]), 1, 10);
                  AV60Dia = (short)(NumberUtil.Val( StringUtil.Substring( AV49DatChar10, 1, 2), "."));
                  AV248Mes = (short)(NumberUtil.Val( StringUtil.Substring( AV49DatChar10, 4, 2), "."));
                  AV392Ano = (short)(NumberUtil.Val( StringUtil.Substring( AV49DatChar10, 7, 4), "."));
                  // Column 7 holds the pickup time as hh:mm. For example, "14:30" gives hour 14
                  // and minute 30.
                  AV387HoraChar5 = StringUtil.Substring( StringUtil.Trim( AV378VetTextos[7]), 1, 5);
                  AV182Hora = (short)(NumberUtil.Val( StringUtil.Substring( AV387HoraChar5, 1, 2), "."));
                  AV249Minuto = (short)(NumberUtil.Val( StringUtil.Substring( AV387HoraChar5, 4, 2), "."));
                  AV171EpiDatRetirada = context.localUtil.YMDHMSToT( (int)(AV392Ano), (int)(AV248Mes), (int)(AV60Dia), (int)(AV182Hora), (int)(AV249Minuto), 1);
                  AV49DatChar10 = StringUtil.Substring( StringUtil.Trim( AV378VetTextos[3]), 1, 10);
                  AV60Dia = (short)(NumberUtil.Val( StringUtil.Substring( AV49DatChar10, 1, 2), "."));
                  AV248Mes = (short)(NumberUtil.Val( StringUtil.Substring( AV49DatChar10, 4, 2), "."));
                  AV392Ano = (short)(NumberUtil.Val( StringUtil.Substring( AV49DatChar10, 7, 4), "."));
                  // Column 3 carries no time, so the planned return is always set to 21:59 on its
                  // date.
                  AV182Hora = 21;
                  AV249Minuto = 59;
                  AV170EpiDatDevPrev = context.localUtil.YMDHMSToT( (int)(AV392Ano), (int)(AV248Mes), (int)(AV60Dia), (int)(AV182Hora), (int)(AV249Minuto), 1);
                  AV49DatChar10 = StringUtil.Substring( StringUtil.Trim( AV378VetTextos[4]), 1, 10);
                  AV60Dia = (short)(NumberUtil.Val( StringUtil.Substring( AV49DatChar10, 1, 2), "."));
                  AV248Mes = (short)(NumberUtil.Val( StringUtil.Substring( AV49DatChar10, 4, 2), "."));
                  AV392Ano = (short)(NumberUtil.Val( StringUtil.Substring( AV49DatChar10, 7, 4), "."));
                  AV387HoraChar5 = StringUtil.Substring( StringUtil.Trim( AV378VetTextos[9]), 1, 5);
                  // Column 9 supplies the return time, kept as text with ":01" added. For example,
                  // "14:30" becomes "14:30:01", which is passed to garnorex027.
                  AV391HoraDevolucao = StringUtil.Trim( AV387HoraChar5) + ":01";
                  AV182Hora = (short)(NumberUtil.Val( StringUtil.Substring( AV387HoraChar5, 1, 2), "."));
                  AV249Minuto = (short)(NumberUtil.Val( StringUtil.Substring( AV387HoraChar5, 4, 2), "."));
                  // A year of 0 means column 4 had no readable date, so the loan counts as not
                  // returned. DateTime.MinValue marks that case, and the check before garnorex027
                  // relies on it.
                  if ( 0 == AV392Ano )
                  {
                     AV169EpiDatDevEfetiva = DateTime.MinValue;
                  }
                  else
                  {
                     AV169EpiDatDevEfetiva = context.localUtil.YMDHMSToT( (int)(AV392Ano), (int)(AV248Mes), (int)(AV60Dia), (int)(AV182Hora), (int)(AV249Minuto), 1);
                  }
                  // Column 5 set to "ENTRE BIBLIOTECAS" gives type B, otherwise N. Any non-blank
                  // column 6 then overrides either to R.
                  if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV378VetTextos[5])), "ENTRE BIBLIOTECAS") == 0 )
                  {
                     AV389EpiTipEmprestimo = "B";
                  }
                  else
                  {
                     AV389EpiTipEmprestimo = "N";
                  }
                  if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV378VetTextos[6])) ) )
                  {
                     AV389EpiTipEmprestimo = "R";
                  }
                  // This check uses the same column 5, so "HORA" gives H. Any other value,
                  // including "ENTRE BIBLIOTECAS", gives C.
                  if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV378VetTextos[5])), "HORA") == 0 )
                  {
                     AV390EpiTipPrazo = "H";
                  }
                  else
                  {
                     AV390EpiTipPrazo = "C";
                  }
                  AV172EptCodUsuarioRespon = "PENSA";
                  // The sequence number from pmip016 must exist before pmip014 records the loan.
                  // The same number is passed to garnorex027 to link the return to this loan.
                  new pmip016(context ).execute( AV171EpiDatRetirada,  AV347UsbCod,  AV172EptCodUsuarioRespon, out  AV173EptNroSequencia) ;
                  new pmip014(context ).execute(  AV172EptCodUsuarioRespon,  AV347UsbCod,  AV147DvoNroTomb,  AV100DocNro,  AV344UndCod,  AV122DoeNroSequ,  (short)(AV149DvoNroVolu),  AV148DvoNroTomo,  AV171EpiDatRetirada,  AV170EpiDatDevPrev,  AV390EpiTipPrazo,  AV173EptNroSequencia,  AV389EpiTipEmprestimo) ;
                  if ( DateTime.MinValue != AV169EpiDatDevEfetiva )
                  {
                     AV172EptCodUsuarioRespon = "PENSA";
                     new garnorex027(context ).execute( ref  AV173EptNroSequencia, ref  AV147DvoNroTomb, ref  AV169EpiDatDevEfetiva, ref  AV172EptCodUsuarioRespon, ref  AV391HoraDevolucao, ref  AV203IndJaDevolvido) ;
                  }
               }
            }
            // The success message is added after the loop ends, whatever any line's lookup
            // reported.
            GX_msglist.addItem(".");
            GX_msglist.addItem("Importação efetuada com sucesso !");
            cleanup();
         }
      }

      /// <summary>
      /// Runs on both the open-failure and success paths, and in both cases ends with
      /// exitApplication.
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

      public override void initialize( )
      {
         Gx_msg = "";
         AV372ValLinha = "";
         // Every slot starts as "" so that reading columns 0 to 9 after pgsp060 does not depend on
         // how many slots it filled.
         AV378VetTextos = new string [100] ;
         GX_I = 1;
         while ( GX_I <= 100 )
         {
            AV378VetTextos[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV341TemErro = "";
         AV347UsbCod = "";
         AV49DatChar10 = "";
         AV387HoraChar5 = "";
         AV171EpiDatRetirada = (DateTime)(DateTime.MinValue);
         AV170EpiDatDevPrev = (DateTime)(DateTime.MinValue);
         AV391HoraDevolucao = "";
         AV169EpiDatDevEfetiva = (DateTime)(DateTime.MinValue);
         AV389EpiTipEmprestimo = "";
         AV390EpiTipPrazo = "";
         AV172EptCodUsuarioRespon = "";
         AV203IndJaDevolvido = "";
         context.Gx_err = 0;
      }

      private short AV323Ret ;
      private short AV344UndCod ;
      private short GXt_int1 ;
      private short AV122DoeNroSequ ;
      private short AV148DvoNroTomo ;
      private short AV60Dia ;
      private short AV248Mes ;
      /// <summary>
      /// Day, month, year, hour and minute are reused across all three dates on a line. Each date
      /// must therefore be built before the next one's parts overwrite them.
      /// </summary>
      private short AV392Ano ;
      private short AV182Hora ;
      private short AV249Minuto ;
      private int AV386QtdRegistrosImportados ;
      private int AV318QtdTextos ;
      private int AV147DvoNroTomb ;
      private int AV100DocNro ;
      private int AV149DvoNroVolu ;
      private int GX_I ;
      private long AV173EptNroSequencia ;
      private string AV385ParmEndCompetoArquivo ;
      private string Gx_msg ;
      private string AV372ValLinha ;
      private string[] AV378VetTextos ;
      private string AV341TemErro ;
      private string AV347UsbCod ;
      private string AV49DatChar10 ;
      private string AV387HoraChar5 ;
      private string AV391HoraDevolucao ;
      private string AV389EpiTipEmprestimo ;
      private string AV390EpiTipPrazo ;
      private string AV172EptCodUsuarioRespon ;
      private string AV203IndJaDevolvido ;
      private DateTime AV171EpiDatRetirada ;
      private DateTime AV170EpiDatDevPrev ;
      private DateTime AV169EpiDatDevEfetiva ;
   }

}
