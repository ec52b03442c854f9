/*
 * Holds four GXProcedure classes and the data-access helpers for two of them. pimp039 strips
 * trailing line-feed and carriage-return characters by calling pimp040, which drops one final
 * character per call. pgsp029 decides an "S" or "N" flag for a user code and a directory code from
 * a chain of cursor reads. garnorex109 returns the next number for a given PlrTip. Every procedure
 * follows the same sequence: execute copies the arguments into fields, initialize resets state,
 * executePrivate does the work and ends in cleanup, and execute then copies the results back out.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Repeatedly trims the last character of AV10TxtOrigem while that character is a line feed or a
   /// carriage return, and returns what is left in AV12TxtDestino.
   /// </summary>
   public class pimp039 : GXProcedure
   {
      /// <summary>
      /// Standalone construction builds its own context and sets IsMain, so cleanup also closes
      /// that context's connections.
      /// </summary>
      public pimp039( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo")  ;
      }

      /// <summary>
      /// Shares the caller's context and clears IsMain, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public pimp039( IGxContext context )
      {
         this.context = context ;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// AV12TxtDestino is cleared before the run, so the out value is whatever executePrivate last
      /// assigned to it.
      /// </summary>
      public void execute( string aP0_TxtOrigem ,
                           out string aP1_TxtDestino )
      {
         this.AV10TxtOrigem = aP0_TxtOrigem;
         this.AV12TxtDestino = "" ;
         initialize();
         executePrivate();
         aP1_TxtDestino=this.AV12TxtDestino;
      }

      /// <summary>
      /// Uses the aP1_TxtDestino field as a throwaway out target and returns the same result as a
      /// plain value.
      /// </summary>
      public string executeUdp( string aP0_TxtOrigem )
      {
         execute(aP0_TxtOrigem, out aP1_TxtDestino);
         return AV12TxtDestino ;
      }

      /// <summary>
      /// Runs a fresh instance with its own context on a thread-pool thread, after copying this
      /// context's submit settings into it; the out value is read from this instance at once,
      /// without waiting for the queued run.
      /// </summary>
      public void executeSubmit( string aP0_TxtOrigem ,
                                 out string aP1_TxtDestino )
      {
         pimp039 objpimp039;
         objpimp039 = new pimp039();
         objpimp039.AV10TxtOrigem = aP0_TxtOrigem;
         objpimp039.AV12TxtDestino = "" ;
         objpimp039.context.SetSubmitInitialConfig(context);
         objpimp039.initialize();
         // PropagateCulture wraps the callback so that the worker thread runs under the caller's
         // culture settings.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpimp039);
         aP1_TxtDestino=this.AV12TxtDestino;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pimp039)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Example: "abc\r\n" has length 5 and ends in "\n", so pimp040 returns "abc\r"; that ends in
      /// "\r", so the next pass gives "abc"; its last character is "c", so the loop stops with
      /// AV12TxtDestino = "abc".
      /// </summary>
      private void executePrivate( )
      {
         AV14TxtAux = AV10TxtOrigem;
         // Seeding the flag with "S" forces at least one pass; each pass sets it back to "S" only
         // if it removed a character.
         AV9IndTemChrControle = "S";
         while ( StringUtil.StrCmp(AV9IndTemChrControle, "S") == 0 )
         {
            // StringUtil.Substring is 1-based here, so reading one character at position Len gives
            // the last character of the text.
            AV11Tamanho = (short)(StringUtil.Len( AV14TxtAux));
            AV8FimTexto = StringUtil.Substring( AV14TxtAux, AV11Tamanho, 1);
            // Assigning the current text on every pass means the result is set even when nothing
            // is stripped, because then pimp040 is never called.
            AV12TxtDestino = AV14TxtAux;
            AV9IndTemChrControle = "N";
            if ( ( StringUtil.StrCmp(AV8FimTexto, StringUtil.Chr( 10)) == 0 ) || ( StringUtil.StrCmp(AV8FimTexto, StringUtil.Chr( 13)) == 0 ) )
            {
               // pimp040 shares this context and writes straight into AV12TxtDestino, and that
               // text becomes the input for the next check.
               new pimp040(context ).execute(  AV14TxtAux, out  AV12TxtDestino) ;
               AV14TxtAux = AV12TxtDestino;
               AV9IndTemChrControle = "S";
            }
         }
         // Runs cleanup after the loop, so the connections are closed only once every trailing
         // control character is gone.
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
      /// Resets the work fields but not AV10TxtOrigem or AV12TxtDestino, which execute sets before
      /// calling this.
      /// </summary>
      public override void initialize( )
      {
         AV14TxtAux = "" ;
         AV9IndTemChrControle = "" ;
         AV8FimTexto = "" ;
         context.Gx_err = 0 ;
      }

      private short AV11Tamanho ;
      private string AV10TxtOrigem ;
      private string AV12TxtDestino ;
      private string AV14TxtAux ;
      /// <summary>
      /// Loop flag: "S" means another trailing character was just removed and the text must be
      /// checked again.
      /// </summary>
      private string AV9IndTemChrControle ;
      private string AV8FimTexto ;
      private string aP1_TxtDestino ;
   }

   /// <summary>
   /// Returns AV16TxtOrigem without its last character, whatever that character is; pimp039 calls
   /// it only when that character is a line feed or a carriage return.
   /// </summary>
   public class pimp040 : GXProcedure
   {
      public pimp040( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo")  ;
      }

      public pimp040( IGxContext context )
      {
         this.context = context ;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_TxtOrigem ,
                           out string aP1_TxtDestino )
      {
         this.AV16TxtOrigem = aP0_TxtOrigem;
         this.AV15TxtDestino = "" ;
         initialize();
         executePrivate();
         aP1_TxtDestino=this.AV15TxtDestino;
      }

      public string executeUdp( string aP0_TxtOrigem )
      {
         execute(aP0_TxtOrigem, out aP1_TxtDestino);
         return AV15TxtDestino ;
      }

      public void executeSubmit( string aP0_TxtOrigem ,
                                 out string aP1_TxtDestino )
      {
         pimp040 objpimp040;
         objpimp040 = new pimp040();
         objpimp040.AV16TxtOrigem = aP0_TxtOrigem;
         objpimp040.AV15TxtDestino = "" ;
         objpimp040.context.SetSubmitInitialConfig(context);
         objpimp040.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpimp040);
         aP1_TxtDestino=this.AV15TxtDestino;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pimp040)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Takes Len−1 characters starting at position 1; for example "abc\n" has length 4, so
      /// Substring(text, 1, 3) gives "abc".
      /// </summary>
      private void executePrivate( )
      {
         AV14Tamanho = (short)(StringUtil.Len( AV16TxtOrigem));
         AV14Tamanho = (short)(AV14Tamanho-1);
         AV15TxtDestino = StringUtil.Substring( AV16TxtOrigem, 1, AV14Tamanho);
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
         context.Gx_err = 0 ;
      }

      private short AV14Tamanho ;
      private string AV16TxtOrigem ;
      private string AV15TxtDestino ;
      private string aP1_TxtDestino ;
   }

   /// <summary>
   /// Computes AV9IndLiber ("S" or "N", or a value copied from a column) for the user AV10UsuCod
   /// and the directory AV8DirCod, by checking the user's own row, then a per-user directory row,
   /// then directory rows reached through the user's T0124 sequence numbers.
   /// </summary>
   public class pgsp029 : GXProcedure
   {
      public pgsp029( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         // Looks up the "Default" data store for this context; the cursors themselves run through
         // pr_default, which initialize creates.
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo")  ;
      }

      public pgsp029( IGxContext context )
      {
         this.context = context ;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// All three arguments are passed by ref; only AV9IndLiber is changed by the run, and the
      /// other two come back as they went in.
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
      /// Supplies the aP2_IndLiber field as the third ref argument and returns the computed flag,
      /// so callers pass only the user and directory codes.
      /// </summary>
      public string executeUdp( ref string aP0_UsuCod ,
                                ref string aP1_DirCod )
      {
         execute(ref aP0_UsuCod, ref aP1_DirCod, ref aP2_IndLiber);
         return AV9IndLiber ;
      }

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
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpgsp029);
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

      /// <summary>
      /// The flag starts at "N" and becomes "S" in three ways: the user's UsuIndPriv column is "S",
      /// the directory code is "LIVRE", or a later lookup supplies a value. A user code that is
      /// blank or has no row in T0017 leaves "N".
      /// </summary>
      private void executePrivate( )
      {
         // RTrim means a code made only of spaces counts as blank, so no query runs for it.
         if ( StringUtil.StrCmp("", StringUtil.RTrim( AV10UsuCod)) == 0 )
         {
            AV9IndLiber = "N";
         }
         else
         {
            // Preset so that a user code that matches no row still ends with "N".
            AV9IndLiber = "N";
            /* Using cursor P000F2 */
            pr_default.execute(0, new Object[] {AV10UsuCod});
            // The body always ends in a break, so at most the first user row is ever processed.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A124UsuCod = P000F2_A124UsuCod[0];
               A1028UsuDesSenh = P000F2_A1028UsuDesSenh[0];
               A1036UsuIndPriv = P000F2_A1036UsuIndPriv[0];
               // A UsuIndPriv value of "S" grants access to every directory, so all further
               // lookups are skipped.
               if ( StringUtil.StrCmp(A1036UsuIndPriv, "S") == 0 )
               {
                  AV9IndLiber = "S";
                  if ( true )
                  {
                     break;
                  }
               }
               // The directory code "LIVRE" is granted to any user who exists, without reading the
               // directory tables.
               if ( StringUtil.StrCmp(AV8DirCod, "LIVRE") == 0 )
               {
                  AV9IndLiber = "S";
                  if ( true )
                  {
                     break;
                  }
               }
               /* Using cursor P000F3 */
               pr_default.execute(1, new Object[] {A124UsuCod, AV8DirCod});
               // Breaks after the first row, so AV9IndLiber takes UspIndAces from the first
               // matching user-and-directory row, whatever value that column holds; with no row
               // the flag stays "N".
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A182DirCod = P000F3_A182DirCod[0];
                  A1023UspIndAces = P000F3_A1023UspIndAces[0];
                  AV9IndLiber = A1023UspIndAces;
                  if ( true )
                  {
                     break;
                  }
               }
               pr_default.close(1);
               // The sequence lookup runs only while the flag is still "N", so a direct row
               // holding "N" does not block a grant found through T0124; any other direct value
               // skips this lookup.
               if ( StringUtil.StrCmp(AV9IndLiber, "N") == 0 )
               {
                  /* Using cursor P000F4 */
                  pr_default.execute(2, new Object[] {A124UsuCod});
                  // Walks every T0124 row for the user, in PfnNroSequ order, until one of them
                  // yields "S".
                  while ( (pr_default.getStatus(2) != 101) )
                  {
                     A335PfnNroSequ = P000F4_A335PfnNroSequ[0];
                     /* Using cursor P000F5 */
                     pr_default.execute(3, new Object[] {A335PfnNroSequ, AV8DirCod});
                     while ( (pr_default.getStatus(3) != 101) )
                     {
                        A182DirCod = P000F5_A182DirCod[0];
                        A1257PPeIndPode = P000F5_A1257PPeIndPode[0];
                        // Takes PPeIndPode from the first row for this sequence and directory; a
                        // sequence with no row leaves the value set by the previous sequence in
                        // place.
                        AV9IndLiber = A1257PPeIndPode;
                        if ( true )
                        {
                           break;
                        }
                     }
                     pr_default.close(3);
                     // Only "S" ends the walk, so any other value is overwritten by the next
                     // sequence that matches.
                     if ( StringUtil.StrCmp(AV9IndLiber, "S") == 0 )
                     {
                        if ( true )
                        {
                           break;
                        }
                     }
                     // Advances to the next sequence number; cursor 3 is closed and run again with
                     // new parameters on every pass.
                     pr_default.readNext(2);
                  }
                  pr_default.close(2);
               }
               // Unconditional break, so the outer cursor never moves past the first user row.
               if ( true )
               {
                  break;
               }
            }
            // Cursor 0 is closed after the loop, including when the loop ends early through a
            // break.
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
      /// The one-element arrays receive each row fetched; their order inside each inner Object[]
      /// must match the buf indices that pgsp029__default.getResults writes, and the cursor index
      /// matches the order of the CursorDef array.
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
         // Cursors 0 to 3 here correspond to P000F2, P000F3, P000F4 and P000F5, which
         // executePrivate opens by index.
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

   /// <summary>
   /// Supplies the SQL text, the parameter binding and the row-to-buffer mapping for the four
   /// cursors that pgsp029 opens by index.
   /// </summary>
   public class pgsp029__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and then reused by every instance of this helper.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Only the first call builds the parameter lists and definitions; later calls return
       // immediately.
       if ( def == null )
       {
          Object[] prmP000F2;
          prmP000F2 = new Object[] {
          new Object[] {"AV10UsuCod",GXType.Char,6,0}
          };
          Object[] prmP000F3;
          prmP000F3 = new Object[] {
          new Object[] {"UsuCod",GXType.Char,6,0} ,
          new Object[] {"AV8DirCod",GXType.Char,7,0}
          };
          Object[] prmP000F4;
          prmP000F4 = new Object[] {
          new Object[] {"UsuCod",GXType.Char,6,0}
          };
          Object[] prmP000F5;
          prmP000F5 = new Object[] {
          new Object[] {"PfnNroSequ",GXType.Int16,3,0} ,
          new Object[] {"AV8DirCod",GXType.Char,7,0}
          };
          // Each statement's parameter placeholders must appear in the same order as its prm list
          // and the values passed to pr_default.execute; the declared widths (6 for UsuCod, 7 for
          // DirCod) match the lengths read back in getResults.
          def = new CursorDef[] {
              new CursorDef("P000F2", "SELECT UsuCod, UsuDesSenh, UsuIndPriv FROM T0017 WHERE UsuCod = :AV10UsuCod ORDER BY UsuCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000F2,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P000F3", "SELECT UsuCod, DirCod, UspIndAces FROM GST002 WHERE UsuCod = :UsuCod and DirCod = :AV8DirCod ORDER BY UsuCod, DirCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000F3,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P000F4", "SELECT UsuCod, PfnNroSequ FROM T0124 WHERE UsuCod = :UsuCod ORDER BY UsuCod, PfnNroSequ ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000F4,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P000F5", "SELECT PfnNroSequ, DirCod, PPeIndPode FROM T0123 WHERE PfnNroSequ = :PfnNroSequ and DirCod = :AV8DirCod ORDER BY PfnNroSequ, DirCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000F5,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    /// <summary>
    /// rslt columns are numbered from 1 in SELECT order, while buf slots are numbered from 0 in the
    /// order of the arrays given to DataStoreProvider; each value goes into element 0 of its array.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 6);
                ((string[]) buf[1])[0] = rslt.getString(2, 10);
                ((string[]) buf[2])[0] = rslt.getString(3, 1);
                break;
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 6);
                ((string[]) buf[1])[0] = rslt.getString(2, 7);
                ((string[]) buf[2])[0] = rslt.getString(3, 1);
                break;
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 6);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                break;
             case 3 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 7);
                ((string[]) buf[2])[0] = rslt.getString(3, 1);
                break;
       }
    }

    /// <summary>
    /// parms holds the values passed to pr_default.execute for that cursor, in the same order as
    /// the placeholders in its SQL.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameterChar(1, (string)parms[0]);
                break;
             case 1 :
                stmt.SetParameterChar(1, (string)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                break;
             case 2 :
                stmt.SetParameterChar(1, (string)parms[0]);
                break;
             case 3 :
                // PfnNroSequ is bound as a short, because cursor 3 receives the value that cursor
                // 2 read with getShort.
                stmt.SetParameter(1, (short)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                break;
       }
    }

 }

/// <summary>
/// Returns in AV9PlrNro one more than the highest PlrNro stored for the given PlrTip, or 1 when
/// that type has no rows.
/// </summary>
public class garnorex109 : GXProcedure
{
   public garnorex109( )
   {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("MultiAcervo")  ;
   }

   public garnorex109( IGxContext context )
   {
      this.context = context ;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
   }

   public void release( )
   {
   }

   /// <summary>
   /// Any incoming aP1_PlrNro value is ignored, because executePrivate overwrites it before
   /// reading.
   /// </summary>
   public void execute( ref string aP0_PlrTip ,
                        ref int aP1_PlrNro )
   {
      this.AV8PlrTip = aP0_PlrTip;
      this.AV9PlrNro = aP1_PlrNro;
      initialize();
      executePrivate();
      aP0_PlrTip=this.AV8PlrTip;
      aP1_PlrNro=this.AV9PlrNro;
   }

   /// <summary>
   /// Passes the aP1_PlrNro field as the ref argument and returns the computed number.
   /// </summary>
   public int executeUdp( ref string aP0_PlrTip )
   {
      execute(ref aP0_PlrTip, ref aP1_PlrNro);
      return AV9PlrNro ;
   }

   /// <summary>
   /// The worker instance gets copies of both arguments, and the ref values are then reset from
   /// this instance's fields without waiting for the queued run.
   /// </summary>
   public void executeSubmit( ref string aP0_PlrTip ,
                              ref int aP1_PlrNro )
   {
      garnorex109 objpabp109;
      objpabp109 = new garnorex109();
      objpabp109.AV8PlrTip = aP0_PlrTip;
      objpabp109.AV9PlrNro = aP1_PlrNro;
      objpabp109.context.SetSubmitInitialConfig(context);
      objpabp109.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpabp109);
      aP0_PlrTip=this.AV8PlrTip;
      aP1_PlrNro=this.AV9PlrNro;
   }

   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((garnorex109)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Design", e);
      }
   }

   /// <summary>
   /// The cursor sorts PlrNro in descending order and keeps one row, so the first row fetched holds
   /// the maximum; for example, stored numbers 3 and 7 give 8.
   /// </summary>
   private void executePrivate( )
   {
      // Default for a type with no rows, because the loop body then never runs.
      AV9PlrNro = 1;
      /* Using cursor P007S2 */
      pr_default.execute(0, new Object[] {AV8PlrTip});
      while ( (pr_default.getStatus(0) != 101) )
      {
         A83PlrTip = P007S2_A83PlrTip[0];
         A85PlrDes = P007S2_A85PlrDes[0];
         A84PlrNro = P007S2_A84PlrNro[0];
         // Computed in int arithmetic from the int column, then cast back to int.
         AV9PlrNro = (int)(A84PlrNro+1);
         if ( true )
         {
            break;
         }
      }
      pr_default.close(0);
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
      scmdbuf = "";
      P007S2_A83PlrTip = new string[] {""} ;
      P007S2_A85PlrDes = new string[] {""} ;
      P007S2_A84PlrNro = new int[1] ;
      A83PlrTip = "";
      A85PlrDes = "";
      pr_default = new DataStoreProvider(context, new garnorex109__default(),
         new Object[][] {
             new Object[] {
            P007S2_A83PlrTip, P007S2_A85PlrDes, P007S2_A84PlrNro
            }
         }
      );
      context.Gx_err = 0 ;
   }

   private int AV9PlrNro ;
   private int A84PlrNro ;
   private string AV8PlrTip ;
   private string scmdbuf ;
   private string A83PlrTip ;
   private string A85PlrDes ;
   private IGxDataStore dsDefault ;
   private string aP0_PlrTip ;
   private int aP1_PlrNro ;
   private IDataStoreProvider pr_default ;
   private string[] P007S2_A83PlrTip ;
   private string[] P007S2_A85PlrDes ;
   private int[] P007S2_A84PlrNro ;
}

/// <summary>
/// Supplies the single cursor for garnorex109: a parameterised query that keeps only the row with
/// the highest PlrNro.
/// </summary>
public class garnorex109__default : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      };
   }

   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP007S2;
         prmP007S2 = new Object[] {
         new Object[] {"AV8PlrTip",GXType.Char,1,0}
         };
         // The inner query sorts by PlrNro descending, and the outer rownum filter (Oracle syntax)
         // keeps just the first row, so at most one row comes back.
         def = new CursorDef[] {
             new CursorDef("P007S2", "SELECT * FROM (SELECT PlrTip, PlrDes, PlrNro FROM T0033 WHERE PlrTip = :AV8PlrTip ORDER BY PlrTip, PlrNro DESC) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007S2,1, GxCacheFrequency.OFF ,false,true )
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Field order here must match the SELECT column order and the buffer order given in
            // garnorex109.initialize.
            case 0 :
               ((string[]) buf[0])[0] = rslt.getString(1, 1);
               ((string[]) buf[1])[0] = rslt.getString(2, 40);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               break;
      }
   }

   /// <summary>
   /// Binds the single PlrTip value, declared as a one-character Char parameter in prmP007S2.
   /// </summary>
   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      switch ( cursor )
      {
            case 0 :
               stmt.SetParameterChar(1, (string)parms[0]);
               break;
      }
   }
}
}
