/*
 * Builds a one-line description for a given AtdNro by reading its subfield rows through cursor 0
 * and joining their values into one string. The first row's value starts the string as it is. For
 * each later row, cursor 1 looks up a label, a subfield code and an external entity type, pmap097
 * may rewrite the value, and the display type picks the separator. Each entry point loads the
 * inputs into fields, calls initialize to create the row buffers and the data store provider, then
 * runs executePrivate, which ends with cleanup.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Search;
using GxClasses.Web;

namespace GeneXus.Programs {
   public class pmap066 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it creates its own context and loads the data stores, and IsMain makes
      /// cleanup close the connections at the end.
      /// </summary>
      public pmap066( )
      {
         /* Constructor for the main program */
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when another program calls this one: it shares the caller's context, and with IsMain
      /// false cleanup leaves that context's connections open.
      /// </summary>
      public pmap066( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// A255AtdNro is only read while running, so aP0_AtdNro comes back with the value passed in.
      /// initialize must run before executePrivate because it creates the buffers and the provider
      /// that the cursors use.
      /// </summary>
      public void execute( ref int aP0_AtdNro ,
                           string aP1_ParmTipExibicao ,
                           out string aP2_AtdDscCompleta )
      {
         this.A255AtdNro = aP0_AtdNro;
         this.AV14ParmTipExibicao = aP1_ParmTipExibicao;
         this.AV9AtdDscCompleta = "" ;
         initialize();
         executePrivate();
         aP0_AtdNro=this.A255AtdNro;
         aP2_AtdDscCompleta=this.AV9AtdDscCompleta;
      }

      public string executeUdp( ref int aP0_AtdNro ,
                                string aP1_ParmTipExibicao )
      {
         // The out argument lands in a field used only as a sink, and the description is read back
         // from AV9AtdDscCompleta.
         execute(ref aP0_AtdNro, aP1_ParmTipExibicao, out aP2_AtdDscCompleta);
         return AV9AtdDscCompleta ;
      }

      /// <summary>
      /// The work runs on a pool thread in a separate instance whose context is set up from this
      /// one. The out values are copied from this instance at once, not from the queued one, so
      /// they do not carry the result of the background run.
      /// </summary>
      public void executeSubmit( ref int aP0_AtdNro ,
                                 string aP1_ParmTipExibicao ,
                                 out string aP2_AtdDscCompleta )
      {
         pmap066 objpmap066;
         objpmap066 = new pmap066();
         objpmap066.A255AtdNro = aP0_AtdNro;
         objpmap066.AV14ParmTipExibicao = aP1_ParmTipExibicao;
         objpmap066.AV9AtdDscCompleta = "" ;
         objpmap066.context.SetSubmitInitialConfig(context);
         objpmap066.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpmap066);
         aP0_AtdNro=this.A255AtdNro;
         aP2_AtdDscCompleta=this.AV9AtdDscCompleta;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pmap066)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is written to the event log and not rethrown, since an
            // exception left unhandled on a pool thread would end the whole process.
         }
      }

      private void executePrivate( )
      {
         // Both are reset so that a reused instance starts from an empty string and a zero count.
         AV9AtdDscCompleta = "";
         AV10QtdSubcampos = 0;
         /* Using cursor P008W2 */
         pr_default.execute(0, new Object[] {A255AtdNro});
         // Status 101 marks that cursor 0 has no more rows; if there are no rows at all, the
         // description stays empty.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A874SatValSubc = P008W2_A874SatValSubc[0];
            A261SatNroSeqS = P008W2_A261SatNroSeqS[0];
            A259CatNroSeqC = P008W2_A259CatNroSeqC[0];
            A260CatNroRepC = P008W2_A260CatNroRepC[0];
            A262SatNroRepS = P008W2_A262SatNroRepS[0];
            AV10QtdSubcampos = (short)(AV10QtdSubcampos+1);
            if ( AV10QtdSubcampos == 1 )
            {
               AV9AtdDscCompleta = A874SatValSubc;
            }
            else
            {
               /* Using cursor P008W3 */
               pr_default.execute(1, new Object[] {A259CatNroSeqC, A261SatNroSeqS});
               // Only the first matching row is used, because the loop breaks at once. If no row
               // matches, the label, subfield code and entity type keep the values from an earlier
               // row, or the empty strings set in initialize.
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A199DicNroSequ = P008W3_A199DicNroSequ[0];
                  A202DisNroSequ = P008W3_A202DisNroSequ[0];
                  A198DicTipMate = P008W3_A198DicTipMate[0];
                  A201DicNroEtiq = P008W3_A201DicNroEtiq[0];
                  A203DisCodSubc = P008W3_A203DisCodSubc[0];
                  A204DisTipEnti = P008W3_A204DisTipEnti[0];
                  A201DicNroEtiq = P008W3_A201DicNroEtiq[0];
                  AV15DicNroEtiqueta = A201DicNroEtiq;
                  AV11DisCodSubcampo = A203DisCodSubc;
                  AV12DisTipEntidadeExterna = A204DisTipEnti;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(1);
               // The value is copied so that pmap097 can change it by reference without touching
               // the cursor field.
               AV13SatValSubcampo = A874SatValSubc;
               if ( StringUtil.StrCmp(AV12DisTipEntidadeExterna, "AT") == 0 )
               {
                  new pmap097(context ).execute( ref  AV13SatValSubcampo) ;
               }
               // With "FICHA" the label decides the separator. Any other display type appends "
               // $", the subfield code, a space and the value.
               if ( StringUtil.StrCmp(AV14ParmTipExibicao, "FICHA") == 0 )
               {
                  // Labels are compared as text: "100" or "111" gives ", " and "245" gives " - ".
                  // Under FICHA, rows "Silva" then "João" with label "100" give "Silva, João".
                  if ( StringUtil.StrCmp(AV15DicNroEtiqueta, "111") <= 0 )
                  {
                     AV9AtdDscCompleta = StringUtil.Trim( AV9AtdDscCompleta) + ", " + AV13SatValSubcampo;
                  }
                  else
                  {
                     AV9AtdDscCompleta = StringUtil.Trim( AV9AtdDscCompleta) + " - " + AV13SatValSubcampo;
                  }
               }
               else
               {
                  AV9AtdDscCompleta = StringUtil.Trim( AV9AtdDscCompleta) + " $" + AV11DisCodSubcampo + " " + AV13SatValSubcampo;
               }
            }
            // Cursor 0 advances only after either branch has run, so each subfield row is handled
            // once.
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only a standalone run closes the connections; a shared context stays open for its
         // caller.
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
      /// Each one-element array is the buffer that the provider fills for one column on every
      /// fetch, and the loops copy index 0 into the matching A fields.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P008W2_A874SatValSubc = new string[] {""} ;
         P008W2_A255AtdNro = new int[1] ;
         P008W2_A261SatNroSeqS = new short[1] ;
         P008W2_A259CatNroSeqC = new short[1] ;
         P008W2_A260CatNroRepC = new short[1] ;
         P008W2_A262SatNroRepS = new short[1] ;
         A874SatValSubc = "";
         P008W3_A199DicNroSequ = new short[1] ;
         P008W3_A202DisNroSequ = new short[1] ;
         P008W3_A198DicTipMate = new string[] {""} ;
         P008W3_A201DicNroEtiq = new string[] {""} ;
         P008W3_A203DisCodSubc = new string[] {""} ;
         P008W3_A204DisTipEnti = new string[] {""} ;
         A198DicTipMate = "";
         A201DicNroEtiq = "";
         A203DisCodSubc = "";
         A204DisTipEnti = "";
         AV15DicNroEtiqueta = "";
         AV11DisCodSubcampo = "";
         AV12DisTipEntidadeExterna = "";
         AV13SatValSubcampo = "";
         // Entry 0 of the outer array holds the buffers for cursor 0 and entry 1 holds those for
         // cursor 1. These match the numbers passed to execute, getStatus, readNext and close.
         pr_default = new DataStoreProvider(context, new pmap066__default(),
            new Object[][] {
                new Object[] {
               P008W2_A874SatValSubc, P008W2_A255AtdNro, P008W2_A261SatNroSeqS, P008W2_A259CatNroSeqC, P008W2_A260CatNroRepC, P008W2_A262SatNroRepS
               }
               , new Object[] {
               P008W3_A199DicNroSequ, P008W3_A202DisNroSequ, P008W3_A198DicTipMate, P008W3_A201DicNroEtiq, P008W3_A203DisCodSubc, P008W3_A204DisTipEnti
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Counts the subfield rows read so far. Only the value 1 is tested, to tell the first row
      /// apart from the rest.
      /// </summary>
      private short AV10QtdSubcampos ;
      private short A261SatNroSeqS ;
      private short A259CatNroSeqC ;
      private short A260CatNroRepC ;
      private short A262SatNroRepS ;
      private short A199DicNroSequ ;
      private short A202DisNroSequ ;
      private int A255AtdNro ;
      private string AV14ParmTipExibicao ;
      private string scmdbuf ;
      private string A198DicTipMate ;
      private string A201DicNroEtiq ;
      private string A203DisCodSubc ;
      private string A204DisTipEnti ;
      private string AV15DicNroEtiqueta ;
      private string AV11DisCodSubcampo ;
      private string AV12DisTipEntidadeExterna ;
      private string AV9AtdDscCompleta ;
      private string A874SatValSubc ;
      private string AV13SatValSubcampo ;
      private IGxDataStore dsDefault ;
      private int aP0_AtdNro ;
      private IDataStoreProvider pr_default ;
      private string[] P008W2_A874SatValSubc ;
      private int[] P008W2_A255AtdNro ;
      private short[] P008W2_A261SatNroSeqS ;
      private short[] P008W2_A259CatNroSeqC ;
      private short[] P008W2_A260CatNroRepC ;
      private short[] P008W2_A262SatNroRepS ;
      private short[] P008W3_A199DicNroSequ ;
      private short[] P008W3_A202DisNroSequ ;
      private string[] P008W3_A198DicTipMate ;
      private string[] P008W3_A201DicNroEtiq ;
      private string[] P008W3_A203DisCodSubc ;
      private string[] P008W3_A204DisTipEnti ;
      private string aP2_AtdDscCompleta ;
   }

}
