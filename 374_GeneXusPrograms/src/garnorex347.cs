/*
 * Builds a list of subject descriptions for a document number by walking four nested database
 * cursors. The first cursor reads the document's dictionary code. The second walks the dictionary
 * rows for that code, and for each one the third walks the document's fields tied to that
 * dictionary sequence. The fourth walks each field's subfields, whose entity type and code pmap025
 * turns into text. Each field with subfields becomes one array entry, its texts joined by " - ",
 * and all entries are then joined with "; " into one string.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure garnorex347
   /// </summary>
   public class garnorex347 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates and owns its context, so IsMain is true and cleanup
      /// closes that context's connections.
      /// </summary>
      public garnorex347( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context; IsMain is false so cleanup leaves open the connections the
      /// caller still uses.
      /// </summary>
      public garnorex347( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( int aP0_DocNro ,
                           out string aP1_RolAssuntos ,
                           out short aP2_QtdAssuntos ,
                           out string[] aP3_Vt1DscAssunto )
      {
         this.AV8DocNro = aP0_DocNro;
         this.AV9RolAssuntos = "" ;
         this.AV13QtdAssuntos = 0 ;
         // The result array has a fixed 99 slots, all cleared before the run so slots past the
         // final count read as blank.
         this.AV10Vt1DscAssunto = new string[99] ;
         for ( GX_I = 1 ; GX_I <= 99 ; GX_I++ )
         {
            this.AV10Vt1DscAssunto[GX_I-1] = "" ;
         }
         // initialize has to run before executePrivate, because it creates the row buffers and the
         // DataStoreProvider that every cursor call uses.
         initialize();
         executePrivate();
         // Outputs are copied only after executePrivate has finished, so they hold the final
         // count, list and array.
         aP1_RolAssuntos=this.AV9RolAssuntos;
         aP2_QtdAssuntos=this.AV13QtdAssuntos;
         aP3_Vt1DscAssunto=this.AV10Vt1DscAssunto;
      }

      /// <summary>
      /// Returns the description array as the result and passes the list and count through out
      /// parameters; execute also stores the array in the aP3_Vt1DscAssunto field.
      /// </summary>
      public string[] executeUdp( int aP0_DocNro ,
                                  out string aP1_RolAssuntos ,
                                  out short aP2_QtdAssuntos )
      {
         execute(aP0_DocNro, out aP1_RolAssuntos, out aP2_QtdAssuntos, out aP3_Vt1DscAssunto);
         return AV10Vt1DscAssunto ;
      }

      public void executeSubmit( int aP0_DocNro ,
                                 out string aP1_RolAssuntos ,
                                 out short aP2_QtdAssuntos ,
                                 out string[] aP3_Vt1DscAssunto )
      {
         // Asynchronous path: a fresh instance gets the inputs and is queued on the thread pool,
         // and this method returns without waiting for it.
         garnorex347 objpabp347;
         objpabp347 = new garnorex347();
         objpabp347.AV8DocNro = aP0_DocNro;
         objpabp347.AV9RolAssuntos = "" ;
         objpabp347.AV13QtdAssuntos = 0 ;
         objpabp347.AV10Vt1DscAssunto = new string[99] ;
         for ( GX_I = 1 ; GX_I <= 99 ; GX_I++ )
         {
            objpabp347.AV10Vt1DscAssunto[GX_I-1] = "" ;
         }
         // The new instance's context takes the submit settings from this context before
         // initialize binds its cursors.
         objpabp347.context.SetSubmitInitialConfig(context);
         objpabp347.initialize();
         // executePrivateCatch runs on a pool thread with the new instance as its state object.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpabp347);
         aP1_RolAssuntos=this.AV9RolAssuntos;
         aP2_QtdAssuntos=this.AV13QtdAssuntos;
         aP3_Vt1DscAssunto=this.AV10Vt1DscAssunto;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((garnorex347)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         /* Using cursor P00JK2 */
         pr_default.execute(0, new Object[] {AV8DocNro});
         // Cursor 0 is read as a "for first" loop: only the first row's dictionary code is kept,
         // then the loop breaks. With no row, AV11TidCodDicionarioMarc keeps the value set in
         // initialize.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1TidCod = P00JK2_A1TidCod[0] ;
            A5DocNro = P00JK2_A5DocNro[0] ;
            A506DocInd1 = P00JK2_A506DocInd1[0] ;
            A939TidCodDici = P00JK2_A939TidCodDici[0] ;
            A939TidCodDici = P00JK2_A939TidCodDici[0];
            AV11TidCodDicionarioMarc = A939TidCodDici ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // The count doubles as the 1-based index of the entry being built, so it starts at zero
         // before any field is seen.
         AV13QtdAssuntos = 0 ;
         /* Using cursor P00JK3 */
         pr_default.execute(1, new Object[] {AV11TidCodDicionarioMarc});
         // Each dictionary row's sequence number, together with the document number, selects the
         // field rows read by cursor 2.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A199DicNroSequ = P00JK3_A199DicNroSequ[0] ;
            A201DicNroEtiq = P00JK3_A201DicNroEtiq[0] ;
            A198DicTipMate = P00JK3_A198DicTipMate[0] ;
            A467DicIndAtiv = P00JK3_A467DicIndAtiv[0] ;
            /* Using cursor P00JK4 */
            pr_default.execute(2, new Object[] {AV8DocNro, A199DicNroSequ});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A243CedNroSeqC = P00JK4_A243CedNroSeqC[0] ;
               A244CedNroRepC = P00JK4_A244CedNroRepC[0] ;
               A242CedNroArti = P00JK4_A242CedNroArti[0] ;
               A241CedNroItem = P00JK4_A241CedNroItem[0] ;
               A5DocNro = P00JK4_A5DocNro[0] ;
               A417CedVal1Ind = P00JK4_A417CedVal1Ind[0] ;
               // The flag is reset for each field row so that its first subfield opens a new
               // entry.
               AV14IndPrimeiroSubcampo = "S" ;
               /* Using cursor P00JK5 */
               pr_default.execute(3, new Object[] {A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC});
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A248ScdTipEnti = P00JK5_A248ScdTipEnti[0] ;
                  A249ScdCodEnti = P00JK5_A249ScdCodEnti[0] ;
                  A247ScdNroRepS = P00JK5_A247ScdNroRepS[0] ;
                  A246ScdNroSeqS = P00JK5_A246ScdNroSeqS[0] ;
                  A245ScdNroAgru = P00JK5_A245ScdNroAgru[0] ;
                  // Converts the subfield's entity type and code into the text that is added to
                  // the entry.
                  new pmap025(context ).execute(  A248ScdTipEnti,  A249ScdCodEnti, out  AV12Conteudo) ;
                  // Example: subfields giving "X" then "Y" raise the count from 0 to 1, store "X"
                  // at index 0, then turn it into "X - Y". A field with no subfield rows adds no
                  // entry.
                  if ( StringUtil.StrCmp(AV14IndPrimeiroSubcampo, "S") == 0 )
                  {
                     AV14IndPrimeiroSubcampo = "N" ;
                     AV13QtdAssuntos = (short)(AV13QtdAssuntos+1) ;
                     // Count N is stored at index N-1 of the 99-slot array.
                     AV10Vt1DscAssunto[AV13QtdAssuntos-1] = StringUtil.Trim( AV12Conteudo) ;
                  }
                  else
                  {
                     AV10Vt1DscAssunto[AV13QtdAssuntos-1] = StringUtil.Trim( AV10Vt1DscAssunto[AV13QtdAssuntos-1])+" - "+StringUtil.Trim( AV12Conteudo) ;
                  }
                  pr_default.readNext(3);
               }
               // Each inner cursor is closed before its outer cursor advances, since the next
               // outer row reopens it with new key values.
               pr_default.close(3);
               pr_default.readNext(2);
            }
            pr_default.close(2);
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // Joins entries 1 to the count with "; ", e.g. "X - Y" and "Z" give "X - Y; Z". With a
         // count of zero the loop doesn't run and the list keeps its initial value.
         AV15i = 1 ;
         while ( AV15i <= AV13QtdAssuntos )
         {
            if ( AV15i == 1 )
            {
               AV9RolAssuntos = StringUtil.Trim( AV10Vt1DscAssunto[AV15i-1]) ;
            }
            else
            {
               AV9RolAssuntos = StringUtil.Trim( AV9RolAssuntos)+"; "+StringUtil.Trim( AV10Vt1DscAssunto[AV15i-1]) ;
            }
            AV15i = (short)(AV15i+1) ;
         }
         // cleanup ends every run, so a standalone instance closes its connections here.
         cleanup();
      }

      public override void cleanup( )
      {
         // Cursors are closed first, then connections are closed only for an instance that owns
         // its context, then the application exits.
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
      /// Creates one-element row buffers for each cursor column and the provider that fills them;
      /// all string variables are set so none starts as null.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00JK2_A1TidCod = new string[] {""} ;
         P00JK2_A5DocNro = new int[1] ;
         P00JK2_A506DocInd1 = new string[] {""} ;
         P00JK2_A939TidCodDici = new string[] {""} ;
         A1TidCod = "";
         A506DocInd1 = "";
         A939TidCodDici = "";
         AV11TidCodDicionarioMarc = "";
         P00JK3_A199DicNroSequ = new short[1] ;
         P00JK3_A201DicNroEtiq = new string[] {""} ;
         P00JK3_A198DicTipMate = new string[] {""} ;
         P00JK3_A467DicIndAtiv = new string[] {""} ;
         A201DicNroEtiq = "";
         A198DicTipMate = "";
         A467DicIndAtiv = "";
         P00JK4_A243CedNroSeqC = new short[1] ;
         P00JK4_A244CedNroRepC = new short[1] ;
         P00JK4_A242CedNroArti = new short[1] ;
         P00JK4_A241CedNroItem = new int[1] ;
         P00JK4_A5DocNro = new int[1] ;
         P00JK4_A417CedVal1Ind = new string[] {""} ;
         A417CedVal1Ind = "";
         AV14IndPrimeiroSubcampo = "";
         P00JK5_A5DocNro = new int[1] ;
         P00JK5_A241CedNroItem = new int[1] ;
         P00JK5_A242CedNroArti = new short[1] ;
         P00JK5_A243CedNroSeqC = new short[1] ;
         P00JK5_A244CedNroRepC = new short[1] ;
         P00JK5_A248ScdTipEnti = new string[] {""} ;
         P00JK5_A249ScdCodEnti = new string[] {""} ;
         P00JK5_A247ScdNroRepS = new short[1] ;
         P00JK5_A246ScdNroSeqS = new short[1] ;
         P00JK5_A245ScdNroAgru = new short[1] ;
         A248ScdTipEnti = "";
         A249ScdCodEnti = "";
         AV12Conteudo = "";
         // Each inner Object[] lists the buffers for cursors 0 to 3 in order. After each execute
         // or readNext the current row's columns land at index 0 of these arrays, which
         // executePrivate then copies into the A fields.
         pr_default = new DataStoreProvider(context, new garnorex347__default(),
            new Object[][] {
                new Object[] {
               P00JK2_A1TidCod, P00JK2_A5DocNro, P00JK2_A506DocInd1, P00JK2_A939TidCodDici
               }
               , new Object[] {
               P00JK3_A199DicNroSequ, P00JK3_A201DicNroEtiq, P00JK3_A198DicTipMate, P00JK3_A467DicIndAtiv
               }
               , new Object[] {
               P00JK4_A243CedNroSeqC, P00JK4_A244CedNroRepC, P00JK4_A242CedNroArti, P00JK4_A241CedNroItem, P00JK4_A5DocNro, P00JK4_A417CedVal1Ind
               }
               , new Object[] {
               P00JK5_A5DocNro, P00JK5_A241CedNroItem, P00JK5_A242CedNroArti, P00JK5_A243CedNroSeqC, P00JK5_A244CedNroRepC, P00JK5_A248ScdTipEnti, P00JK5_A249ScdCodEnti, P00JK5_A247ScdNroRepS, P00JK5_A246ScdNroSeqS, P00JK5_A245ScdNroAgru
               }
            }
         );
         // Clears the context's error code before any cursor runs.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Both the number of entries built so far and the 1-based position of the entry being
      /// extended.
      /// </summary>
      private short AV13QtdAssuntos ;
      private short A199DicNroSequ ;
      private short A243CedNroSeqC ;
      private short A244CedNroRepC ;
      private short A242CedNroArti ;
      private short A247ScdNroRepS ;
      private short A246ScdNroSeqS ;
      private short A245ScdNroAgru ;
      private short AV15i ;
      private int AV8DocNro ;
      private int GX_I ;
      private int A5DocNro ;
      private int A241CedNroItem ;
      /// <summary>
      /// Per-field descriptions; slots 0 to count-1 hold data after a run.
      /// </summary>
      private string[] AV10Vt1DscAssunto ;
      private string scmdbuf ;
      private string A1TidCod ;
      private string A506DocInd1 ;
      private string A939TidCodDici ;
      /// <summary>
      /// Carries the dictionary code read by cursor 0 into cursor 1's parameter.
      /// </summary>
      private string AV11TidCodDicionarioMarc ;
      private string A201DicNroEtiq ;
      private string A198DicTipMate ;
      private string A467DicIndAtiv ;
      private string A417CedVal1Ind ;
      /// <summary>
      /// "S" until the current field's first subfield is processed, then "N", which decides between
      /// starting and extending an entry.
      /// </summary>
      private string AV14IndPrimeiroSubcampo ;
      private string A248ScdTipEnti ;
      private string A249ScdCodEnti ;
      private string AV9RolAssuntos ;
      private string AV12Conteudo ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00JK2_A1TidCod ;
      private int[] P00JK2_A5DocNro ;
      private string[] P00JK2_A506DocInd1 ;
      private string[] P00JK2_A939TidCodDici ;
      private short[] P00JK3_A199DicNroSequ ;
      private string[] P00JK3_A201DicNroEtiq ;
      private string[] P00JK3_A198DicTipMate ;
      private string[] P00JK3_A467DicIndAtiv ;
      private short[] P00JK4_A243CedNroSeqC ;
      private short[] P00JK4_A244CedNroRepC ;
      private short[] P00JK4_A242CedNroArti ;
      private int[] P00JK4_A241CedNroItem ;
      private int[] P00JK4_A5DocNro ;
      private string[] P00JK4_A417CedVal1Ind ;
      private int[] P00JK5_A5DocNro ;
      private int[] P00JK5_A241CedNroItem ;
      private short[] P00JK5_A242CedNroArti ;
      private short[] P00JK5_A243CedNroSeqC ;
      private short[] P00JK5_A244CedNroRepC ;
      private string[] P00JK5_A248ScdTipEnti ;
      private string[] P00JK5_A249ScdCodEnti ;
      private short[] P00JK5_A247ScdNroRepS ;
      private short[] P00JK5_A246ScdNroSeqS ;
      private short[] P00JK5_A245ScdNroAgru ;
      private string aP1_RolAssuntos ;
      private short aP2_QtdAssuntos ;
      private string[] aP3_Vt1DscAssunto ;
   }

}
