/*
 * Decides whether a user may access a directory code and returns "S" or "N" through the third ref
 * argument. execute copies the arguments into fields, initialize builds the data-store provider
 * and its row buffers, and executePrivate chains up to four cursors before cleanup. A user whose
 * privilege flag is "S", or the directory "LIVRE", is granted at once. Otherwise a per-user
 * directory flag is read, and if it is "N" the user's profiles are checked for a grant.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Objects;
using GeneXus.Procedure;
using GeneXus.Server.Runtime;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using Services;

namespace GeneXus.Programs {
public class pgsp029 : GXProcedure
{
   /// <summary>
   /// Standalone use builds its own context and sets IsMain, so cleanup closes the connections it
   /// opened.
   /// </summary>
   public pgsp029( )
   {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("MultiAcervo");
   }

   /// <summary>
   /// Nested use shares the caller's context, so cleanup leaves the caller's connections open.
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
   /// initialize must run first because it creates pr_default and the buffers the cursors fill; of
   /// the three ref arguments only the third is changed by executePrivate.
   /// </summary>
   public void execute( ref string aP0_UsuCod ,
                        ref string aP1_DirCod ,
                        ref string aP2_IndLiber )
   {
      this.AV10UsuCod = aP0_UsuCod ;
      this.AV8DirCod = aP1_DirCod ;
      this.AV9IndLiber = aP2_IndLiber ;
      initialize();
      executePrivate();
      aP0_UsuCod=this.AV10UsuCod;
      aP1_DirCod=this.AV8DirCod;
      aP2_IndLiber=this.AV9IndLiber;
   }

   /// <summary>
   /// The private aP2_IndLiber field stands in for the third argument, so the caller gets the flag
   /// as the return value.
   /// </summary>
   public string executeUdp( ref string aP0_UsuCod ,
                             ref string aP1_DirCod )
   {
      execute(ref aP0_UsuCod, ref aP1_DirCod, ref aP2_IndLiber);
      return AV9IndLiber ;
   }

   /// <summary>
   /// A fresh instance runs the check on a pool thread; the ref arguments are reassigned from this
   /// instance's fields at once, before that work finishes.
   /// </summary>
   public void executeSubmit( ref string aP0_UsuCod ,
                              ref string aP1_DirCod ,
                              ref string aP2_IndLiber )
   {
      pgsp029 objpgsp029;
      objpgsp029 = new pgsp029();
      objpgsp029.AV10UsuCod = aP0_UsuCod ;
      objpgsp029.AV8DirCod = aP1_DirCod ;
      objpgsp029.AV9IndLiber = aP2_IndLiber ;
      objpgsp029.context.SetSubmitInitialConfig(context);
      objpgsp029.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpgsp029);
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
      // A blank or whitespace-only user code skips every query and yields "N".
      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10UsuCod)) )
      {
         AV9IndLiber = "N" ;
      }
      else
      {
         // This default is kept when cursor 0 finds no user row and the loop body never runs.
         AV9IndLiber = "N" ;
         /* Using cursor P000F2 */
         pr_default.execute(0, new Object[] {AV10UsuCod});
         // Status 101 ends the rows; every path through the body ends in a break, so only the
         // first user row is examined and each break reaches close(0).
         while ( (pr_default.getStatus(0) != 101) )
         {
            A124UsuCod = P000F2_A124UsuCod[0] ;
            A1028UsuDesSenh = P000F2_A1028UsuDesSenh[0] ;
            A1036UsuIndPriv = P000F2_A1036UsuIndPriv[0] ;
            // Privileged users skip the per-directory and profile checks for any directory.
            if ( StringUtil.StrCmp(A1036UsuIndPriv, "S") == 0 )
            {
               AV9IndLiber = "S" ;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            if ( StringUtil.StrCmp(AV8DirCod, "LIVRE") == 0 )
            {
               AV9IndLiber = "S" ;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            /* Using cursor P000F3 */
            pr_default.execute(1, new Object[] {A124UsuCod, AV8DirCod});
            // The first row of cursor 1, opened with the user and directory codes, replaces the
            // result; with no row it stays "N" and the profile check still runs.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A182DirCod = P000F3_A182DirCod[0] ;
               A1023UspIndAces = P000F3_A1023UspIndAces[0] ;
               AV9IndLiber = A1023UspIndAces ;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(1);
            // Profiles are consulted only for an exact "N"; any other value from the direct row is
            // returned as it stands.
            if ( StringUtil.StrCmp(AV9IndLiber, "N") == 0 )
            {
               /* Using cursor P000F4 */
               pr_default.execute(2, new Object[] {A124UsuCod});
               // For each of the user's profile sequences, cursor 3 is opened with that sequence
               // and the directory code.
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A335PfnNroSequ = P000F4_A335PfnNroSequ[0] ;
                  /* Using cursor P000F5 */
                  pr_default.execute(3, new Object[] {A335PfnNroSequ, AV8DirCod});
                  while ( (pr_default.getStatus(3) != 101) )
                  {
                     A182DirCod = P000F5_A182DirCod[0] ;
                     A1257PPeIndPode = P000F5_A1257PPeIndPode[0] ;
                     AV9IndLiber = A1257PPeIndPode ;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(3);
                  // The first "S" ends the search; otherwise the last row read wins, e.g. profiles
                  // giving "N" then "N" leave "N", and a profile with no row keeps the previous
                  // value.
                  if ( StringUtil.StrCmp(AV9IndLiber, "S") == 0 )
                  {
                     if (true) break;
                  }
                  pr_default.readNext(2);
               }
               pr_default.close(2);
            }
            /* Exiting from a For First loop. */
            if (true) break;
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
      scmdbuf = "" ;
      P000F2_A124UsuCod = new string[] {""} ;
      P000F2_A1028UsuDesSenh = new string[] {""} ;
      P000F2_A1036UsuIndPriv = new string[] {""} ;
      A124UsuCod = "" ;
      A1028UsuDesSenh = "" ;
      A1036UsuIndPriv = "" ;
      P000F3_A124UsuCod = new string[] {""} ;
      P000F3_A182DirCod = new string[] {""} ;
      P000F3_A1023UspIndAces = new string[] {""} ;
      A182DirCod = "" ;
      A1023UspIndAces = "" ;
      P000F4_A124UsuCod = new string[] {""} ;
      P000F4_A335PfnNroSequ = new short[1] ;
      P000F5_A335PfnNroSequ = new short[1] ;
      P000F5_A182DirCod = new string[] {""} ;
      P000F5_A1257PPeIndPode = new string[] {""} ;
      A1257PPeIndPode = "" ;
      // The four buffer groups bind to cursors 0 to 3 in this order; each one-element array holds
      // the current row copied into the A-prefixed fields.
      pr_default = new DataStoreProvider(context, new pgsp029__default(),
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
      context.Gx_err = 0 ;
   }

   private short A335PfnNroSequ ;
   private string AV10UsuCod ;
   private string AV8DirCod ;
   private string AV9IndLiber ;
   private string scmdbuf ;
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
