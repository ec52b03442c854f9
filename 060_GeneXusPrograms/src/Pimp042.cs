/*
 * Validates one numbered item of a unit for an inventory date by running up to three checks in
 * order and stopping at the first that fails. executePrivate first calls garnorex011. While
 * TemErro is still "N", it then queries abt034 for the same date and number, and then Abt019 for
 * an open loan row with that number and unit. pimp042__default supplies the SQL, binds parameters
 * by position and copies each fetched row into the one-element arrays that initialize registers
 * with the DataStoreProvider. initialize must run before executePrivate, because it creates
 * pr_default.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Encryption;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Checks whether a numbered item (tombo) of a unit can be counted on an inventory date. It
   /// outputs TemErro "S" or "N", a code and a message. Code 1 means garnorex011 reported an error, 2
   /// means the number is already entered for that date, and 3 means it is on loan. Code 0 means
   /// every check passed.
   /// </summary>
   public class pimp042 : GXProcedure
   {

      /// <summary>
      /// Standalone constructor: it creates its own context and data stores, so IsMain is true and
      /// cleanup closes the connections when the checks end.
      /// </summary>
      public pimp042( )
      {
         context = (IGxContext) new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");

         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Constructor for a call from another program: it shares the caller's context and
      /// connections, and cleanup leaves them open because IsMain is false.
      /// </summary>
      public pimp042( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry: it copies the inputs into fields, builds the cursors in initialize,
      /// runs the checks, then hands TemErro, the error code and the message back through the out
      /// parameters.
      /// </summary>
      public void execute( DateTime aP0_InvDat ,
                           int aP1_InvNroTombo ,
                           short aP2_UndCod ,
                           out string aP3_TemErro ,
                           out short aP4_ParmCodErro ,
                           out string aP5_Gx_msg )
      {
         this.AV8InvDat = aP0_InvDat;
         this.AV9InvNroTombo = aP1_InvNroTombo;
         this.AV10UndCod = aP2_UndCod;
         this.AV11TemErro = "" ;
         this.AV16ParmCodErro = 0 ;
         this.Gx_msg = "" ;
         initialize();
         executePrivate();
         aP3_TemErro=this.AV11TemErro;
         aP4_ParmCodErro=this.AV16ParmCodErro;
         aP5_Gx_msg=this.Gx_msg;
      }

      /// <summary>
      /// Function-style form of execute that returns the message as its value; the message out
      /// parameter is written to a field of this instance.
      /// </summary>
      public string executeUdp( DateTime aP0_InvDat ,
                                int aP1_InvNroTombo ,
                                short aP2_UndCod ,
                                out string aP3_TemErro ,
                                out short aP4_ParmCodErro )
      {
         execute(aP0_InvDat, aP1_InvNroTombo, aP2_UndCod, out aP3_TemErro, out aP4_ParmCodErro, out aP5_Gx_msg);
         return Gx_msg ;
      }

      /// <summary>
      /// Runs the checks on a fresh instance queued on a pool thread, after giving it the caller's
      /// submit configuration, and returns without waiting for that run to finish.
      /// </summary>
      public void executeSubmit( DateTime aP0_InvDat ,
                                 int aP1_InvNroTombo ,
                                 short aP2_UndCod ,
                                 out string aP3_TemErro ,
                                 out short aP4_ParmCodErro ,
                                 out string aP5_Gx_msg )
      {
         pimp042 objpimp042;
         objpimp042 = new pimp042();
         objpimp042.AV8InvDat = aP0_InvDat;
         objpimp042.AV9InvNroTombo = aP1_InvNroTombo;
         objpimp042.AV10UndCod = aP2_UndCod;
         objpimp042.AV11TemErro = "" ;
         objpimp042.AV16ParmCodErro = 0 ;
         objpimp042.Gx_msg = "" ;
         objpimp042.context.SetSubmitInitialConfig(context);
         objpimp042.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objpimp042));
         aP3_TemErro=this.AV11TemErro;
         aP4_ParmCodErro=this.AV16ParmCodErro;
         aP5_Gx_msg=this.Gx_msg;
      }

      private void executePrivateCatch(Object stateInfo)
      {
         try
         {
            ((pimp042)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
         }
      }

      /// <summary>
      /// Each later check runs only while TemErro is still "N", so the first failure fixes the code
      /// and message. For example, an item that is both already entered and on loan returns code 2,
      /// not 3, because the loan query is never opened.
      /// </summary>
      void executePrivate( )
      {
         AV11TemErro = "N";
         AV16ParmCodErro = 0;
         if ( ( StringUtil.StrCmp(AV11TemErro, "N") == 0 ) )
         {
            // garnorex011 sets TemErro and Gx_msg itself. When it succeeds, its message stays in
            // Gx_msg and is returned as is.
            new garnorex011(context ).execute(  AV9InvNroTombo,  AV10UndCod, out  AV12DocNro, out  AV13DoeNroSequencia, out  AV14DvoNroVolume, out  AV15DvoNroTomo, out  AV11TemErro, out  Gx_msg) ;
            // Only code 1 is set here; the message is whatever garnorex011 placed in Gx_msg.
            if ( ( StringUtil.StrCmp(AV11TemErro, "S") == 0 ) )
            {
               AV16ParmCodErro = 1;
            }
         }
         if ( ( StringUtil.StrCmp(AV11TemErro, "N") == 0 ) )
         {
            /* Using cursor P00TK2 */
            pr_default.execute(0, new Object[] {AV8InvDat, AV9InvNroTombo});
            // The body runs at most once: any abt034 row with this date and number marks a
            // duplicate, and break leaves before a second row is read. Status 101 means the cursor
            // has no row, so nothing is found.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A76InvNroTomb = P00TK2_A76InvNroTomb[0];
               A75InvDat = P00TK2_A75InvDat[0];
               AV11TemErro = "S";
               Gx_msg = "Tombo já digitado neste inventário";
               AV16ParmCodErro = 2;
               break;
            }
            // The cursor is closed whether or not a row was found, before the next query uses the
            // same provider.
            pr_default.close(0);
         }
         if ( ( StringUtil.StrCmp(AV11TemErro, "N") == 0 ) )
         {
            /* Using cursor P00TK3 */
            pr_default.execute(1, new Object[] {AV9InvNroTombo, AV10UndCod});
            // P00TK3 matches only rows whose EpiIndDevo is 'N' and returns at most one row, so any
            // row found means this number is out on loan in this unit.
            while ( (pr_default.getStatus(1) != 101) )
            {
               // The fetched columns are copied into fields, but only the fact that a row exists
               // decides the outcome.
               A66EpiIndDevo = P00TK3_A66EpiIndDevo[0];
               A16UndCod = P00TK3_A16UndCod[0];
               A63EpiNroTomb = P00TK3_A63EpiNroTomb[0];
               A61EptNroSequ = P00TK3_A61EptNroSequ[0];
               AV11TemErro = "S";
               Gx_msg = "Tombo está emprestado";
               AV16ParmCodErro = 3;
               break;
            }
            pr_default.close(1);
         }
         // cleanup closes the cursors, and closes the connections only for a standalone run.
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
      /// Creates the one-element arrays that receive each fetched row and registers them in cursor
      /// order: the first group for P00TK2 (cursor 0) and the second for P00TK3 (cursor 1). The
      /// order of arrays inside each group must match the buffer indexes used in
      /// pimp042__default.getResults.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00TK2_A76InvNroTomb = new int[1] ;
         P00TK2_A75InvDat = new DateTime[] {DateTime.MinValue} ;
         A75InvDat = DateTime.MinValue;
         P00TK3_A66EpiIndDevo = new string[] {""} ;
         P00TK3_A16UndCod = new short[1] ;
         P00TK3_A63EpiNroTomb = new int[1] ;
         P00TK3_A61EptNroSequ = new long[1] ;
         A66EpiIndDevo = "";
         pr_default = new DataStoreProvider(context, new pimp042__default(),
            new Object[][] {
                new Object[] {
               P00TK2_A76InvNroTomb, P00TK2_A75InvDat
               }
               , new Object[] {
               P00TK3_A66EpiIndDevo, P00TK3_A16UndCod, P00TK3_A63EpiNroTomb, P00TK3_A61EptNroSequ
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV10UndCod ;
      private short AV16ParmCodErro ;
      private short AV13DoeNroSequencia ;
      private short AV15DvoNroTomo ;
      private short A16UndCod ;
      private int AV9InvNroTombo ;
      private int AV12DocNro ;
      private int AV14DvoNroVolume ;
      private int A76InvNroTomb ;
      private int A63EpiNroTomb ;
      private long A61EptNroSequ ;
      private string Gx_msg ;
      private string AV11TemErro ;
      private string scmdbuf ;
      private string A66EpiIndDevo ;
      private DateTime AV8InvDat ;
      private DateTime A75InvDat ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00TK2_A76InvNroTomb ;
      private DateTime[] P00TK2_A75InvDat ;
      private string[] P00TK3_A66EpiIndDevo ;
      private short[] P00TK3_A16UndCod ;
      private int[] P00TK3_A63EpiNroTomb ;
      private long[] P00TK3_A61EptNroSequ ;
      private string aP3_TemErro ;
      private short aP4_ParmCodErro ;
      private string aP5_Gx_msg ;
   }

   /// <summary>
   /// Cursor definitions and row mapping for pimp042; cursor numbers 0 and 1 index the def array
   /// and match the switch cases in getResults and setParameters.
   /// </summary>
   public class pimp042__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         };
      }

      /// <summary>
      /// Static, so the definitions are built on first use and then shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00TK2;
            prmP00TK2 = new Object[] {
            new ParDef("AV8InvDat",GXType.Date,8,0) ,
            new ParDef("AV9InvNroTombo",GXType.Int32,9,0)
            };
            Object[] prmP00TK3;
            prmP00TK3 = new Object[] {
            new ParDef("AV9InvNroTombo",GXType.Int32,9,0) ,
            new ParDef("AV10UndCod",GXType.Int16,3,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00TK2", "SELECT InvNroTomb, InvDat FROM abt034 WHERE InvDat = :AV8InvDat and InvNroTomb = :AV9InvNroTombo ORDER BY InvDat, InvNroTomb ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00TK2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00TK3", "SELECT * FROM (SELECT EpiIndDevo, UndCod, EpiNroTomb, EptNroSequ FROM Abt019 WHERE EpiNroTomb = :AV9InvNroTombo and UndCod = :AV10UndCod and EpiIndDevo = 'N' ORDER BY EpiNroTomb, UndCod, EpiIndDevo) WHERE rownum <= 1 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00TK3,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row's columns, numbered from 1, into the arrays given to
      /// DataStoreProvider in initialize; cursor 1 reads EpiIndDevo as a string of length 1.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  return;
         }
      }

      /// <summary>
      /// Binds the values passed to pr_default.execute by position; each parameter number follows
      /// the order of the placeholders in that cursor's SQL.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (DateTime)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  return;
         }
      }

   }

}
