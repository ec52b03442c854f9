/*
 * Collects the author names that cursor P004B2 returns for one document number into a
 * semicolon-separated list and stops reading once the list passes 48 characters. It then passes
 * that list and the caller's text to garnorex086 and writes the upper-cased result back through
 * cursor P004B3, keyed by the document number. execute does the work on the current instance and
 * thread, while executeSubmit does it on a thread-pool thread in a new instance. initialize must
 * run before executePrivate, because it creates the row buffers and the data store provider that
 * the cursors use. cleanup then commits and ends the run.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Builds the author list for one document, shortens it through garnorex086, and stores it in upper
   /// case on the document.
   /// </summary>
   public class garnorex185 : GXProcedure
   {
      /// <summary>
      /// Creates its own GxContext and loads the data stores. IsMain is true, so cleanup closes
      /// this context's connections when the run ends.
      /// </summary>
      public garnorex185( )
      {
         context = new GxContext ();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context and leaves IsMain false, so cleanup commits on that shared
      /// context but leaves its connections open for the caller.
      /// </summary>
      public garnorex185( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The second argument is passed to garnorex086 as its starting value. On return it holds the
      /// upper-case text that was stored.
      /// </summary>
      public void execute( ref int aP0_DocNro ,
                           ref String aP1_NomAutSemA )
      {
         this.A68DocNro = aP0_DocNro;
         this.AV10NomAut = aP1_NomAutSemA;
         initialize();
         executePrivate();
         aP0_DocNro=this.A68DocNro;
         aP1_NomAutSemA=this.AV10NomAut;
      }

      /// <summary>
      /// Runs the work in a separate instance built with the parameterless constructor, so it has
      /// its own context and connections. The method returns as soon as the work item is queued,
      /// without waiting for it to run.
      /// </summary>
      public void executeSubmit( ref int aP0_DocNro ,
                                 ref String aP1_NomAutSemA )
      {
         garnorex185 objpabp185;
         objpabp185 = new garnorex185();
         objpabp185.A68DocNro = aP0_DocNro;
         objpabp185.AV10NomAut = aP1_NomAutSemA;
         objpabp185.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(objpabp185.executePrivateCatch) );
         aP0_DocNro=this.A68DocNro;
         aP1_NomAutSemA=this.AV10NomAut;
      }

      /// <summary>
      /// Thread-pool entry point. An exception is logged to the event log under "Multiacervo"
      /// instead of escaping the worker thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Multiacervo", e);
         }
      }

      private void executePrivate( )
      {
         // Starts the list with a single space so that it is never empty. A document with no
         // authors therefore still passes " " to garnorex086.
         AV11NomAut = " ";
         // The flag is "S" until the first row is read, which lets that row replace the leading
         // space instead of being appended after it.
         AV12PrimVe = "S";
         /* Using cursor P004B2 */
         pr_default.execute(0, new Object[] {A68DocNro});
         // Reads rows until getStatus returns 101. A break out of the loop skips readNext, but
         // close(0) below still runs.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each fetch refills element 0 of the P004B2 buffer arrays, so the values are copied
            // into the working fields before the next readNext overwrites them.
            A120AutNro = P004B2_A120AutNro[0];
            n120AutNro = P004B2_n120AutNro[0];
            A122DauTip = P004B2_A122DauTip[0];
            n122DauTip = P004B2_n122DauTip[0];
            A124AutNom = P004B2_A124AutNom[0];
            n124AutNom = P004B2_n124AutNom[0];
            A108DauNro = P004B2_A108DauNro[0];
            A124AutNom = P004B2_A124AutNom[0];
            n124AutNom = P004B2_n124AutNom[0];
            // TrimEnd on both sides makes the comparison ignore trailing blanks.
            if ( StringUtil.StrCmp(StringUtil.TrimEnd( AV12PrimVe), StringUtil.TrimEnd( "S")) == 0 )
            {
               AV12PrimVe = "N";
               AV11NomAut = A124AutNom;
            }
            else
            {
               // Trimming the list before appending removes padding left by the previous name. For
               // example, "ANA" followed by "BOB" gives "ANA; BOB".
               AV11NomAut = StringUtil.Trim( AV11NomAut) + "; " + A124AutNom;
            }
            // The check runs after each append, so the list that is kept can be longer than 48
            // characters. For example, if the list is 45 characters and a 10-character name is
            // appended, the 57-character result is kept and no further rows are read.
            if ( StringUtil.Len( AV11NomAut) > 48 )
            {
               if (true) break;
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // garnorex086 receives the caller's second argument through this temporary and returns
         // its result in the same variable.
         GXt_char1 = AV10NomAut;
         new garnorex086(context ).execute( ref  AV11NomAut, ref  GXt_char1) ;
         // The list is upper-cased only after garnorex086 has run, so garnorex086 sees the names with
         // their original case.
         AV10NomAut = StringUtil.Upper( GXt_char1);
         /* Using cursor P004B3 */
         pr_default.execute(1, new Object[] {A77DocNomA, AV10NomAut, A68DocNro});
         pr_default.close(1);
         cleanup();
      }

      /// <summary>
      /// Commits before closing anything, so the P004B3 update is saved even when the context
      /// belongs to the caller.
      /// </summary>
      protected void cleanup( )
      {
         context.CommitDataStores( "GarnoRex185");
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
      /// Resets every working field and allocates one-element result buffers. Cursor 0 is bound to
      /// these buffers in the same order that the fields are read in executePrivate. Cursor 1 gets
      /// an empty buffer set because it returns no rows.
      /// </summary>
      public override void initialize( )
      {
         AV11NomAut = "";
         AV12PrimVe = "";
         scmdbuf = "";
         P004B2_A120AutNro = new int[1] ;
         P004B2_n120AutNro = new bool[] {false} ;
         P004B2_A68DocNro = new int[1] ;
         P004B2_A122DauTip = new String[] {""} ;
         P004B2_n122DauTip = new bool[] {false} ;
         P004B2_A124AutNom = new String[] {""} ;
         P004B2_n124AutNom = new bool[] {false} ;
         P004B2_A108DauNro = new short[1] ;
         A120AutNro = 0;
         n120AutNro = false;
         A122DauTip = "";
         n122DauTip = false;
         A124AutNom = "";
         n124AutNom = false;
         A108DauNro = 0;
         GXt_char1 = "";
         n77DocNomA = false;
         A77DocNomA = "";
         pr_default = new DataStoreProvider(context, new garnorex185__default(),
            new Object[][] {
                new Object[] {
               P004B2_A120AutNro, P004B2_n120AutNro, P004B2_A68DocNro, P004B2_A122DauTip, P004B2_n122DauTip, P004B2_A124AutNom, P004B2_n124AutNom, P004B2_A108DauNro
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short A108DauNro ;
      private int A68DocNro ;
      private int A120AutNro ;
      /// <summary>
      /// Holds the caller's text on entry and the upper-cased result on exit.
      /// </summary>
      private String AV10NomAut ;
      /// <summary>
      /// Holds the author list as it is built.
      /// </summary>
      private String AV11NomAut ;
      private String AV12PrimVe ;
      private String scmdbuf ;
      private String A122DauTip ;
      private String A124AutNom ;
      private String GXt_char1 ;
      private bool n120AutNro ;
      private bool n122DauTip ;
      private bool n124AutNom ;
      private bool n77DocNomA ;
      private String A77DocNomA ;
      private IGxDataStore dsDefault ;
      private int aP0_DocNro ;
      private String aP1_NomAutSemA ;
      private IDataReader P004B2 ;
      private IDataStoreProvider pr_default ;
      private int[] P004B2_A120AutNro ;
      private bool[] P004B2_n120AutNro ;
      private int[] P004B2_A68DocNro ;
      private String[] P004B2_A122DauTip ;
      private bool[] P004B2_n122DauTip ;
      private String[] P004B2_A124AutNom ;
      private bool[] P004B2_n124AutNom ;
      private short[] P004B2_A108DauNro ;
   }
}
