/*
 * Counts the rows tied to an origin code and builds a display message from the total. execute
 * copies the inputs into fields, initialize binds the result buffers of two cursors to pr_default,
 * and executePrivate then reads and sums them. Rows from T0076 whose VncCodOrig equals either
 * search code are counted, unless VncIndRese is 'S'. For codes starting with D or F, a
 * document-file count and a subfield occurrence count are added on top. The final total picks the
 * message language through retornaidiomaleitor.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Win;
using GeneXus.WebControls;
using GeneXus.WebSockets;
using GeneXus.WebSockets.SignalR;
using GeneXus.Xml;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure object whose result fields are written only by executePrivate and read back by the
   /// callers.
   /// </summary>
   public class retornaquantidadevinculosliberados : GXProcedure
   {
      /// <summary>
      /// Shares the caller's context, so cleanup leaves its connections open because IsMain is
      /// false.
      /// </summary>
      public retornaquantidadevinculosliberados( IGxContext context )
      {
         this.context = context;
         IsMain = false;
		 dsDefault = 	context.GetDataStore("Default");
      }

      /// <summary>
      /// Standalone entry that creates and owns its own context, so cleanup closes connections at
      /// the end.
      /// </summary>
      public retornaquantidadevinculosliberados( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = 	context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Outputs start at zero or empty before the run, and are only copied out after
      /// executePrivate returns.
      /// </summary>
      public void execute( string aP0_VncCodOrigem ,
                           string aP1_VncCodOrigemArtigo ,
                           out short aP2_QtdVinculos ,
                           out string aP3_DscQtdVinculos ,
                           out string aP4_IndTemVinculoParaResultadoConsulta ,
                           out short aP5_QtdLinksHttp )
      {
         this.AV8VncCodOrigem = aP0_VncCodOrigem;
         this.AV18VncCodOrigemArtigo = aP1_VncCodOrigemArtigo;
         this.AV9QtdVinculos = 0 ;
         this.AV10DscQtdVinculos = "" ;
         this.AV13IndTemVinculoParaResultadoConsulta = "" ;
         this.AV24QtdLinksHttp = 0 ;
         // initialize must come before executePrivate because it creates pr_default and the
         // buffers that the cursors fill.
         initialize();
         executePrivate();
         aP2_QtdVinculos=this.AV9QtdVinculos;
         aP3_DscQtdVinculos=this.AV10DscQtdVinculos;
         aP4_IndTemVinculoParaResultadoConsulta=this.AV13IndTemVinculoParaResultadoConsulta;
         aP5_QtdLinksHttp=this.AV24QtdLinksHttp;
      }

      /// <summary>
      /// Returns the same value that execute writes to aP5_QtdLinksHttp, so callers get the HTTP
      /// count as the return value.
      /// </summary>
      public short executeUdp( string aP0_VncCodOrigem ,
                               string aP1_VncCodOrigemArtigo ,
                               out short aP2_QtdVinculos ,
                               out string aP3_DscQtdVinculos ,
                               out string aP4_IndTemVinculoParaResultadoConsulta )
      {
         execute(aP0_VncCodOrigem, aP1_VncCodOrigemArtigo, out aP2_QtdVinculos, out aP3_DscQtdVinculos, out aP4_IndTemVinculoParaResultadoConsulta, out aP5_QtdLinksHttp);
         return AV24QtdLinksHttp ;
      }

      /// <summary>
      /// Runs a fresh instance on a thread-pool thread, so the call returns before any query runs.
      /// </summary>
      public void executeSubmit( string aP0_VncCodOrigem ,
                                 string aP1_VncCodOrigemArtigo ,
                                 out short aP2_QtdVinculos ,
                                 out string aP3_DscQtdVinculos ,
                                 out string aP4_IndTemVinculoParaResultadoConsulta ,
                                 out short aP5_QtdLinksHttp )
      {
         retornaquantidadevinculosliberados objretornaquantidadevinculosliberados;
         objretornaquantidadevinculosliberados = new retornaquantidadevinculosliberados();
         objretornaquantidadevinculosliberados.AV8VncCodOrigem = aP0_VncCodOrigem;
         objretornaquantidadevinculosliberados.AV18VncCodOrigemArtigo = aP1_VncCodOrigemArtigo;
         objretornaquantidadevinculosliberados.AV9QtdVinculos = 0 ;
         objretornaquantidadevinculosliberados.AV10DscQtdVinculos = "" ;
         objretornaquantidadevinculosliberados.AV13IndTemVinculoParaResultadoConsulta = "" ;
         objretornaquantidadevinculosliberados.AV24QtdLinksHttp = 0 ;
         // The new instance takes its submit settings from this context before initialize builds
         // its data store provider.
         objretornaquantidadevinculosliberados.context.SetSubmitInitialConfig(context);
         objretornaquantidadevinculosliberados.initialize();
         // PropagateCulture wraps the callback so the worker thread uses the caller's culture
         // settings.
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objretornaquantidadevinculosliberados);
         aP2_QtdVinculos=this.AV9QtdVinculos;
         aP3_DscQtdVinculos=this.AV10DscQtdVinculos;
         aP4_IndTemVinculoParaResultadoConsulta=this.AV13IndTemVinculoParaResultadoConsulta;
         aP5_QtdLinksHttp=this.AV24QtdLinksHttp;
      }

      /// <summary>
      /// Exceptions on the worker thread are written to the event log and do not reach the
      /// submitting caller.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornaquantidadevinculosliberados)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Resets the flag and counters first, so an instance run more than once does not carry
      /// totals forward.
      /// </summary>
      void executePrivate( )
      {
         this.AV13IndTemVinculoParaResultadoConsulta = "N";
         this.AV9QtdVinculos = 0;
         this.AV24QtdLinksHttp = 0;
         this.AV19CodOrigemPesquisa = this.AV8VncCodOrigem;
         // With a blank article code both parameters hold the origin code, and the query then
         // matches that one value.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( this.AV18VncCodOrigemArtigo)) )
         {
            this.AV20CodOrigemArtigoPesquisa = this.AV8VncCodOrigem;
         }
         else
         {
            this.AV20CodOrigemArtigoPesquisa = this.AV18VncCodOrigemArtigo;
         }
         /* Using cursor P00C02 */
         pr_default.execute(0, new Object[] {AV19CodOrigemPesquisa, AV20CodOrigemArtigoPesquisa});
         // Status 101 ends the loop when cursor 0 has no more rows, so no matches leave the count
         // at zero.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1042VncIndRese = P00C02_A1042VncIndRese[0];
            A195VncCodOrig = P00C02_A195VncCodOrig[0];
            A194VncNro = P00C02_A194VncNro[0];
            // Each matching row adds one, whatever its VncIndRese value, because the query has
            // already dropped 'S' rows.
            this.AV9QtdVinculos += (short)(1);
            // A single 'R' row is enough to set the flag to "S"; later rows never set it back to
            // "N".
            if ( StringUtil.StrCmp(A1042VncIndRese, "R") == 0 )
            {
               this.AV13IndTemVinculoParaResultadoConsulta = "S";
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Reads the first character of the origin code, for example "D000123" gives "D".
         this.AV11TipOrigem = StringUtil.Substring( this.AV8VncCodOrigem, 1, 1);
         if ( StringUtil.StrCmp(this.AV11TipOrigem, "D") == 0 || StringUtil.StrCmp(this.AV11TipOrigem, "F") == 0 )
         {
            // Characters 2 to 7 become the document number, for example "D000123" gives "000123"
            // and so 123.
            this.AV12DocNro = (int)(NumberUtil.Val( StringUtil.Substring( this.AV8VncCodOrigem, 2, 6), "."));
            /* Using cursor P00C03 */
            pr_default.execute(1, new Object[] {AV12DocNro});
            cV9QtdVinculos = P00C03_AV9QtdVinculos[0];
            cV24QtdLinksHttp = P00C03_AV24QtdLinksHttp[0];
            pr_default.close(1);
            // The same count goes into both totals, since the query selects COUNT(*) twice; the
            // short casts wrap if a sum passes 32767.
            this.AV9QtdVinculos = (short)(this.AV9QtdVinculos+cV9QtdVinculos);
            this.AV24QtdLinksHttp = (short)(this.AV24QtdLinksHttp+cV24QtdLinksHttp);
         }
         // Repeats the type test so the occurrence count is added only for D or F codes, whatever
         // the earlier block did.
         this.AV11TipOrigem = StringUtil.Substring( this.AV8VncCodOrigem, 1, 1);
         if ( StringUtil.StrCmp(this.AV11TipOrigem, "D") == 0 || StringUtil.StrCmp(this.AV11TipOrigem, "F") == 0 )
         {
            this.AV12DocNro = (int)(NumberUtil.Val( StringUtil.Substring( this.AV8VncCodOrigem, 2, 6), "."));
            // Item and article numbers of zero are passed along with the document number to the
            // subfield count.
            this.AV21CedNroItem = 0;
            this.AV22CedNroArtigo = 0;
            // Counts occurrences of subfield "u" in field "856" of the document and adds the
            // result to both totals.
            new retornaquantidadeocorrenciasdeumsubcampododocumento(context ).execute(  this.AV12DocNro,  this.AV21CedNroItem,  this.AV22CedNroArtigo,  "856",  "u", out  this.AV23QtdOcorrencias) ;
            this.AV9QtdVinculos = (short)(this.AV9QtdVinculos+AV23QtdOcorrencias);
            this.AV24QtdLinksHttp = (short)(this.AV24QtdLinksHttp+AV23QtdOcorrencias);
         }
         // A zero total leaves the message empty, so callers get "" when nothing was found.
         if ( 0 == AV9QtdVinculos )
         {
            this.AV10DscQtdVinculos = "";
         }
         else
         {
            // Looks up the reader language only when a message is needed.
            new retornaidiomaleitor(context ).execute( out  this.AV14CodIdiomaLeitor) ;
            // Str pads to width 4, for example 12 becomes "  12", and Trim removes that padding to
            // give "12".
            this.AV10DscQtdVinculos = "Quantidade de vínculos desta entidade: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV9QtdVinculos), 4, 0));
            // Only "ENG" switches the text to English; any other language code keeps the
            // Portuguese message.
            if ( StringUtil.StrCmp(this.AV14CodIdiomaLeitor, "ENG") == 0 )
            {
               this.AV10DscQtdVinculos = "Number of links of this entity: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV9QtdVinculos), 4, 0));
            }
         }
         cleanup();
      }

      /// <summary>
      /// Called at the end of executePrivate, so each run ends by closing cursors and leaving the
      /// procedure.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that made its own context closes the connections, so a shared context
         // stays usable by its owner.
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
      /// Each object array given to DataStoreProvider lines up, by position, with a cursor in
      /// getCursors and a case in getResults.
      /// </summary>
      public override void initialize( )
      {
         AV19CodOrigemPesquisa = "";
         AV20CodOrigemArtigoPesquisa = "";
         scmdbuf = "";
         P00C02_A1042VncIndRese = new string[] {""} ;
         P00C02_A195VncCodOrig = new string[] {""} ;
         P00C02_A194VncNro = new int[1] ;
         A1042VncIndRese = "";
         A195VncCodOrig = "";
         AV11TipOrigem = "";
         P00C03_AV9QtdVinculos = new short[1] ;
         P00C03_AV24QtdLinksHttp = new short[1] ;
         AV14CodIdiomaLeitor = "";
         // Cursor 0 fills the three VncIndRese, VncCodOrig and VncNro buffers, and cursor 1 fills
         // the two count buffers.
         pr_default = new DataStoreProvider(context, new retornaquantidadevinculosliberados__default(),
            new Object[][] {
                new Object[] {
               P00C02_A1042VncIndRese, P00C02_A195VncCodOrig, P00C02_A194VncNro
               }
               , new Object[] {
               P00C03_AV9QtdVinculos, P00C03_AV24QtdLinksHttp
               }
            }
         );
         // Clears the context error code before any cursor runs.
         context.Gx_err = 0;
      }

      private short AV24QtdLinksHttp ;
      private short AV9QtdVinculos ;
      private short cV9QtdVinculos ;
      private short cV24QtdLinksHttp ;
      private short AV22CedNroArtigo ;
      private short AV23QtdOcorrencias ;
      private int A194VncNro ;
      private int AV12DocNro ;
      private int AV21CedNroItem ;
      private string AV8VncCodOrigem ;
      private string AV18VncCodOrigemArtigo ;
      private string AV13IndTemVinculoParaResultadoConsulta ;
      private string AV19CodOrigemPesquisa ;
      private string AV20CodOrigemArtigoPesquisa ;
      private string scmdbuf ;
      private string A1042VncIndRese ;
      private string A195VncCodOrig ;
      private string AV11TipOrigem ;
      private string AV10DscQtdVinculos ;
      private string AV14CodIdiomaLeitor ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00C02_A1042VncIndRese ;
      private string[] P00C02_A195VncCodOrig ;
      private int[] P00C02_A194VncNro ;
      private short[] P00C03_AV9QtdVinculos ;
      private short[] P00C03_AV24QtdLinksHttp ;
      private short aP2_QtdVinculos ;
      private string aP3_DscQtdVinculos ;
      private string aP4_IndTemVinculoParaResultadoConsulta ;
      private short aP5_QtdLinksHttp ;
   }

   /// <summary>
   /// Holds the SQL, parameter types and column mapping for the two cursors that the procedure runs
   /// by index 0 and 1.
   /// </summary>
   public class retornaquantidadevinculosliberados__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Builds the definitions first so that def is filled before the cursors are made from it.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so every helper instance shares one set of definitions built on first use.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Builds the definitions only on first use; later calls reuse the cached array.
       if ( def == null )
       {
          Object[] prmP00C02;
          prmP00C02 = new Object[] {
          new ParDef("AV19CodOrigemPesquisa",GXType.Char,15,0) ,
          new ParDef("AV20CodOrigemArtigoPesquisa",GXType.Char,15,0)
          };
          Object[] prmP00C03;
          prmP00C03 = new Object[] {
          new ParDef("AV12DocNro",GXType.Int32,6,0)
          };
          // The T0076 query drops rows with VncIndRese 'S', and the T0062 query counts rows with
          // DviTipArqu '08' or '09' for one DocNro.
          def = new CursorDef[] {
              new CursorDef("P00C02", "SELECT VncIndRese, VncCodOrig, VncNro FROM T0076 WHERE (VncCodOrig = :AV19CodOrigemPesquisa or VncCodOrig = :AV20CodOrigemArtigoPesquisa) AND (VncIndRese <> 'S') ORDER BY VncCodOrig ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00C02,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00C03", "SELECT COUNT(*), COUNT(*) FROM T0062 WHERE (DocNro = :AV12DocNro) AND (DviTipArqu = '08' or DviTipArqu = '09') ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00C03,1, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into the buffers passed at setup, at index 0, which the procedure
    /// then reads after each fetch.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Columns are read in SELECT order: VncIndRese as 1 character, VncCodOrig as 15, then
             // VncNro as an integer.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((string[]) buf[1])[0] = rslt.getString(2, 15);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                return;
             // Both COUNT(*) columns are read as shorts into the two count buffers.
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                return;
       }
    }

    /// <summary>
    /// Binds the values given to pr_default.execute, by position, to the cursor's parameters.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // Both search codes are bound as character parameters, matching the 15-character
             // ParDef entries.
             case 0 :
                stmt.SetParameterChar(1, (string)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                return;
             // The document number is bound as a single integer parameter.
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
       }
    }

 }

}
