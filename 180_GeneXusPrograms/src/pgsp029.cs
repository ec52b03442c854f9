/*
 * Decides whether a user may access the item given by AV8DirCod, answering S or N in AV9IndLiber.
 * The answer comes back through execute's third ref parameter or as executeUdp's return value.
 * initialize ties four cursors of pgsp029__default to one-element arrays that pr_default fills on
 * each fetch. executePrivate reads the user's row and grants access, in order, to a privileged
 * user, when AV8DirCod is LIVRE, from a per-user access row, or from any of the user's profile
 * rows. Cursors 0 to 3 are closed after use, and cleanup closes connections only when the instance
 * owns its context.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Drawing;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
   public class pgsp029 : GXProcedure
   {
      public pgsp029( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context and takes its Default data store, leaving IsMain false so the
      /// caller's connections stay open.
      /// </summary>
      public pgsp029( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// All three parameters are ref, but any incoming AV9IndLiber is overwritten with N at the
      /// start of executePrivate, on both branches.
      /// </summary>
      public void execute( ref string aP0_UsuCod ,
                           ref string aP1_DirCod ,
                           ref string aP2_IndLiber )
      {
         this.AV10UsuCod = aP0_UsuCod;
         this.AV8DirCod = aP1_DirCod;
         this.AV9IndLiber = aP2_IndLiber;
         initialize();
         executePrivate();
         aP0_UsuCod=this.AV10UsuCod;
         aP1_DirCod=this.AV8DirCod;
         aP2_IndLiber=this.AV9IndLiber;
      }

      /// <summary>
      /// The third argument comes from a private field; the decision is returned from AV9IndLiber.
      /// </summary>
      public string executeUdp( ref string aP0_UsuCod ,
                                ref string aP1_DirCod )
      {
         execute(ref aP0_UsuCod, ref aP1_DirCod, ref aP2_IndLiber);
         return AV9IndLiber ;
      }

      /// <summary>
      /// Queues the work on a separate instance that receives copies of the three inputs and runs
      /// on a thread-pool thread.
      /// </summary>
      public void executeSubmit( ref string aP0_UsuCod ,
                                 ref string aP1_DirCod ,
                                 ref string aP2_IndLiber )
      {
         pgsp029 objpgsp029;
         objpgsp029 = new pgsp029();
         objpgsp029.AV10UsuCod = aP0_UsuCod;
         objpgsp029.AV8DirCod = aP1_DirCod;
         objpgsp029.AV9IndLiber = aP2_IndLiber;
         objpgsp029.context.SetSubmitInitialConfig(context);
         objpgsp029.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpgsp029);
         aP0_UsuCod=this.AV10UsuCod;
         aP1_DirCod=this.AV8DirCod;
         aP2_IndLiber=this.AV9IndLiber;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgsp029)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // RTrim is applied first, so a null, empty or all-space user code skips every query and
         // the answer is N.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10UsuCod)) )
         {
            AV9IndLiber = "N" ;
         }
         else
         {
            // Deny by default; the checks below can only replace this with S or with a flag read
            // from the database.
            AV9IndLiber = "N" ;
            /* Using cursor P000F2 */
            pr_default.execute(0, new Object[] {AV10UsuCod});
            // The loop runs at most once, because every path ends in a break, so only the first
            // row of cursor 0 is examined. Status 101 means no row was fetched, and in that case
            // the answer stays N.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A124UsuCod = P000F2_A124UsuCod[0];
               A1028UsuDesSenh = P000F2_A1028UsuDesSenh[0];
               A1036UsuIndPriv = P000F2_A1036UsuIndPriv[0];
               // A privileged user is granted access without any further query.
               if ( StringUtil.StrCmp(A1036UsuIndPriv, "S") == 0 )
               {
                  AV9IndLiber = "S" ;
                  break;
               }
               // LIVRE grants access to any user whose row exists, before any per-user or profile
               // rows are checked.
               if ( StringUtil.StrCmp(AV8DirCod, "LIVRE") == 0 )
               {
                  AV9IndLiber = "S" ;
                  break;
               }
               /* Using cursor P000F3 */
               pr_default.execute(1, new Object[] {A124UsuCod, AV8DirCod});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A182DirCod = P000F3_A182DirCod[0];
                  A1023UspIndAces = P000F3_A1023UspIndAces[0];
                  AV9IndLiber = A1023UspIndAces;
                  break;
               }
               pr_default.close(1);
               // Profiles are consulted only when there is no per-user row or that row says N.
               if ( StringUtil.StrCmp(AV9IndLiber, "N") == 0 )
               {
                  /* Using cursor P000F4 */
                  pr_default.execute(2, new Object[] {A124UsuCod});
                  // Walks the user's profile rows and checks each profile against AV8DirCod
                  // through cursor 3; the first S stops the walk. If a profile has no matching
                  // row, AV9IndLiber keeps the value left by the previous profile.
                  while ( (pr_default.getStatus(2) != 101) )
                  {
                     A335PfnNroSequ = P000F4_A335PfnNroSequ[0];
                     /* Using cursor P000F5 */
                     pr_default.execute(3, new Object[] {A335PfnNroSequ, AV8DirCod});
                     while ( (pr_default.getStatus(3) != 101) )
                     {
                        A182DirCod = P000F5_A182DirCod[0];
                        A1257PPeIndPode = P000F5_A1257PPeIndPode[0];
                        AV9IndLiber = A1257PPeIndPode;
                        break;
                     }
                     pr_default.close(3);
                     if ( StringUtil.StrCmp(AV9IndLiber, "S") == 0 )
                     {
                        break;
                     }
                     pr_default.readNext(2);
                  }
                  pr_default.close(2);
               }
               break;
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

      /// <summary>
      /// Each result array holds a single element that pr_default overwrites on every fetch; the
      /// arrays are handed to the provider in cursor order 0 to 3, matching the indexes used in
      /// executePrivate.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P000F2_A124UsuCod = new string[] {""} ;
         P000F2_A1028UsuDesSenh = new string[] {""} ;
         P000F2_A1036UsuIndPriv = new string[] {""} ;
         A124UsuCod = "";
         A1028UsuDesSenh = "";
         A1036UsuIndPriv = "";
         P000F3_A124UsuCod = new string[] {""} ;
         P000F3_A182DirCod = new string[] {""} ;
         P000F3_A1023UspIndAces = new string[] {""} ;
         A182DirCod = "";
         A1023UspIndAces = "";
         P000F4_A124UsuCod = new string[] {""} ;
         P000F4_A335PfnNroSequ = new short[1] ;
         P000F5_A335PfnNroSequ = new short[1] ;
         P000F5_A182DirCod = new string[] {""} ;
         P000F5_A1257PPeIndPode = new string[] {""} ;
         A1257PPeIndPode = "";
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pgsp029__default(),
            new Object[][] {
                new Object[] {
               P000F2_A124UsuCod, P000F2_A1028UsuDesSenh, P000F2_A1036UsuIndPriv
               }
               , new Object[] {
               P000F3_A124UsuCod, P000F3_A182DirCod, P000F3_A1023UspIndAces
               }
               , new Object[] {
               P000F4_A124UsuCod, P000F4_A335PfnNroSequ
               }
               , new Object[] {
               P000F5_A335PfnNroSequ, P000F5_A182DirCod, P000F5_A1257PPeIndPode
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short A335PfnNroSequ ;
      private string scmdbuf ;
      private string AV10UsuCod ;
      private string AV8DirCod ;
      private string AV9IndLiber ;
      private string A124UsuCod ;
      private string A1028UsuDesSenh ;
      private string A1036UsuIndPriv ;
      private string A182DirCod ;
      private string A1023UspIndAces ;
      private string A1257PPeIndPode ;
      private IGxDataStore dsDefault ;
      private string aP0_UsuCod ;
      private string aP1_DirCod ;
      private string aP2_IndLiber ;
      private IDataStoreProvider pr_default ;
      private string[] P000F2_A124UsuCod ;
      private string[] P000F2_A1028UsuDesSenh ;
      private string[] P000F2_A1036UsuIndPriv ;
      private string[] P000F3_A124UsuCod ;
      private string[] P000F3_A182DirCod ;
      private string[] P000F3_A1023UspIndAces ;
      private string[] P000F4_A124UsuCod ;
      private short[] P000F4_A335PfnNroSequ ;
      private short[] P000F5_A335PfnNroSequ ;
      private string[] P000F5_A182DirCod ;
      private string[] P000F5_A1257PPeIndPode ;
   }

}
