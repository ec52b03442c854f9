/*
 * Decides whether a user may access a given DirCod and returns the answer in the third parameter.
 * A blank user code yields "N" at once. Otherwise the user's T0017 row is read, and several checks
 * decide the result in order: the UsuIndPriv flag, the literal DirCod "LIVRE", an entry in GST002
 * for the user and directory, and finally T0123 entries reached through the user's PfnNroSequ rows
 * in T0124. The queries run through pr_default, whose four cursors are defined in pgsp029__default
 * and whose rows land in the single-element P000F* arrays. initialize creates those arrays, so it
 * must run before executePrivate.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public class pgsp029 : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone instance: it owns a new context and its Default data store, so cleanup will
      /// close the connections.
      /// </summary>
      public pgsp029( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Called instance: it uses the caller's context, so cleanup leaves those connections open.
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
      /// Returns the access flag as its result instead of through a third ref parameter; the
      /// private aP2_IndLiber field supplies the ref argument that execute needs.
      /// </summary>
      public string executeUdp( ref string aP0_UsuCod ,
                                ref string aP1_DirCod )
      {
         execute(ref aP0_UsuCod, ref aP1_DirCod, ref aP2_IndLiber);
         return AV9IndLiber ;
      }

      /// <summary>
      /// Runs a new standalone instance on a thread-pool thread and returns at once, without
      /// waiting for the check to finish.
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
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpgsp029);
         aP0_UsuCod=this.AV10UsuCod;
         aP1_DirCod=this.AV8DirCod;
         aP2_IndLiber=this.AV9IndLiber;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pgsp029)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      private void executePrivate( )
      {
         // RTrim comes first, so a code made only of spaces also counts as empty and gets "N"
         // without any query.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10UsuCod)) )
         {
            AV9IndLiber = "N";
         }
         else
         {
            // Default answer; it stays "N" when the user has no row in T0017.
            AV9IndLiber = "N";
            /* Using cursor P000F2 */
            pr_default.execute(0, new Object[] {AV10UsuCod});
            // Status 101 means the cursor has no current row. The body runs at most once here,
            // because every path through it ends in a break.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A124UsuCod = P000F2_A124UsuCod[0];
               A1028UsuDesSenh = P000F2_A1028UsuDesSenh[0];
               A1036UsuIndPriv = P000F2_A1036UsuIndPriv[0];
               // A privileged user is allowed for any DirCod without consulting the permission
               // tables.
               if ( StringUtil.StrCmp(A1036UsuIndPriv, "S") == 0 )
               {
                  AV9IndLiber = "S";
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               // This check comes after the user lookup, so an unknown user gets "N" even for the
               // "LIVRE" directory.
               if ( StringUtil.StrCmp(AV8DirCod, "LIVRE") == 0 )
               {
                  AV9IndLiber = "S";
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               /* Using cursor P000F3 */
               pr_default.execute(1, new Object[] {A124UsuCod, AV8DirCod});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A182DirCod = P000F3_A182DirCod[0];
                  A1023UspIndAces = P000F3_A1023UspIndAces[0];
                  // The stored UspIndAces value is returned as it is, not mapped to S or N, and
                  // only the first row is read.
                  AV9IndLiber = A1023UspIndAces;
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               pr_default.close(1);
               // T0124 and T0123 are consulted only when GST002 had no row, or its row held "N".
               // Any other stored value, such as "S", ends the check here.
               if ( StringUtil.StrCmp(AV9IndLiber, "N") == 0 )
               {
                  /* Using cursor P000F4 */
                  pr_default.execute(2, new Object[] {A124UsuCod});
                  while ( (pr_default.getStatus(2) != 101) )
                  {
                     // Each of the user's PfnNroSequ values is tried in the ascending order set by
                     // the cursor's ORDER BY; its T0123 row for this DirCod, if there is one,
                     // overwrites the result.
                     A335PfnNroSequ = P000F4_A335PfnNroSequ[0];
                     /* Using cursor P000F5 */
                     pr_default.execute(3, new Object[] {A335PfnNroSequ, AV8DirCod});
                     while ( (pr_default.getStatus(3) != 101) )
                     {
                        A182DirCod = P000F5_A182DirCod[0];
                        A1257PPeIndPode = P000F5_A1257PPeIndPode[0];
                        AV9IndLiber = A1257PPeIndPode;
                        /* Exit For each command. Update data (if necessary), close cursors & exit. */
                        if (true) break;
                     }
                     pr_default.close(3);
                     // Stops at the first sequence that grants "S". Otherwise the last T0123 row
                     // found decides, and a sequence with no row leaves the previous value.
                     // Example: rows (1, N) and (2, S) stop at 2 with "S"; no rows at all keep
                     // "N".
                     if ( StringUtil.StrCmp(AV9IndLiber, "S") == 0 )
                     {
                        /* Exit For each command. Update data (if necessary), close cursors & exit. */
                        if (true) break;
                     }
                     pr_default.readNext(2);
                  }
                  pr_default.close(2);
               }
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            // This line is reached after every break above, so cursor 0 is closed on every path.
            pr_default.close(0);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Each P000F* array holds one row: after each execute or readNext, the provider writes
         // the current row's columns into element 0.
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
         // The inner arrays are listed in cursor order 0-3, that is P000F2 to P000F5. Inside each
         // one, the arrays follow the column order of that cursor's SELECT, because
         // pgsp029__default.getResults fills buf[0], buf[1] and so on by column position.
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
         context.Gx_err = 0 ;
      }

      /// <summary>
      /// The A-prefixed fields hold the current row's column values copied out of the buffers; the
      /// AV-prefixed fields hold the parameters.
      /// </summary>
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
      private GeneXus.Data.IGxDataStore dsDefault ;
      private string aP0_UsuCod ;
      private string aP1_DirCod ;
      private string aP2_IndLiber ;
   }

}
