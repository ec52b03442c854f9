/*
 * Reassigns T0068 rows of one entity type from up to eight old codes to one new code. Cursor
 * P00782 selects the rows and locks them. Cursor P00783 updates each row by its full key, and the
 * change is committed before the next row is read. Each distinct pair of DocNro and DvoNroVolu
 * seen is recorded in two parallel arrays of at most 9999 entries. After the last commit,
 * garnorex258 is called once for each recorded pair. The ref parameters are copied into fields,
 * and execute copies them back out, so the caller receives the updated row count.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Oracle.DataAccess.Client;

namespace GeneXus.Programs {
   /// <summary>
   /// Moves every T0068 reference of one entity type from up to eight old codes onto one new code,
   /// counts the rows changed, and then runs garnorex258 once for each distinct document touched.
   /// </summary>
   public class garnorex293 : GXProcedure
   {
      /// <summary>
      /// Creates its own GxContext. IsMain is true, so cleanup also closes the connections.
      /// </summary>
      public garnorex293( )
      {
         context = new GxContext ();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Works inside the caller's context and leaves its connections open at cleanup.
      /// </summary>
      public garnorex293( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Every argument is copied back on return, but only aP10_QtdDoctos changes. It starts from
      /// the caller's value and is increased by one for each row that is updated.
      /// </summary>
      public void execute( ref String aP0_TipEntidade ,
                           ref int aP1_DencodEntidade01 ,
                           ref int aP2_DenCodEntidade02 ,
                           ref int aP3_DenCodEntidade03 ,
                           ref int aP4_DenCodEntidade04 ,
                           ref int aP5_DenCodEntidade05 ,
                           ref int aP6_DenCodEntidade06 ,
                           ref int aP7_DenCodEntidade07 ,
                           ref int aP8_DenCodEntidade08 ,
                           ref int aP9_DenCodEntidadePara ,
                           ref int aP10_QtdDoctos )
      {
         this.AV27TipEnt = aP0_TipEntidade;
         this.AV8DencodE = aP1_DencodEntidade01;
         this.AV19DenCod = aP2_DenCodEntidade02;
         this.AV20DenCod = aP3_DenCodEntidade03;
         this.AV21DenCod = aP4_DenCodEntidade04;
         this.AV22DenCod = aP5_DenCodEntidade05;
         this.AV23DenCod = aP6_DenCodEntidade06;
         this.AV25DenCod = aP7_DenCodEntidade07;
         this.AV26DenCod = aP8_DenCodEntidade08;
         this.AV9DenCodE = aP9_DenCodEntidadePara;
         this.AV10QtdDoc = aP10_QtdDoctos;
         initialize();
         executePrivate();
         aP0_TipEntidade=this.AV27TipEnt;
         aP1_DencodEntidade01=this.AV8DencodE;
         aP2_DenCodEntidade02=this.AV19DenCod;
         aP3_DenCodEntidade03=this.AV20DenCod;
         aP4_DenCodEntidade04=this.AV21DenCod;
         aP5_DenCodEntidade05=this.AV22DenCod;
         aP6_DenCodEntidade06=this.AV23DenCod;
         aP7_DenCodEntidade07=this.AV25DenCod;
         aP8_DenCodEntidade08=this.AV26DenCod;
         aP9_DenCodEntidadePara=this.AV9DenCodE;
         aP10_QtdDoctos=this.AV10QtdDoc;
      }

      /// <summary>
      /// Queues the work on a thread-pool thread in a new instance that has its own context. The
      /// method returns before any row is processed.
      /// </summary>
      public void executeSubmit( ref String aP0_TipEntidade ,
                                 ref int aP1_DencodEntidade01 ,
                                 ref int aP2_DenCodEntidade02 ,
                                 ref int aP3_DenCodEntidade03 ,
                                 ref int aP4_DenCodEntidade04 ,
                                 ref int aP5_DenCodEntidade05 ,
                                 ref int aP6_DenCodEntidade06 ,
                                 ref int aP7_DenCodEntidade07 ,
                                 ref int aP8_DenCodEntidade08 ,
                                 ref int aP9_DenCodEntidadePara ,
                                 ref int aP10_QtdDoctos )
      {
         garnorex293 objpabp293;
         objpabp293 = new garnorex293();
         objpabp293.AV27TipEnt = aP0_TipEntidade;
         objpabp293.AV8DencodE = aP1_DencodEntidade01;
         objpabp293.AV19DenCod = aP2_DenCodEntidade02;
         objpabp293.AV20DenCod = aP3_DenCodEntidade03;
         objpabp293.AV21DenCod = aP4_DenCodEntidade04;
         objpabp293.AV22DenCod = aP5_DenCodEntidade05;
         objpabp293.AV23DenCod = aP6_DenCodEntidade06;
         objpabp293.AV25DenCod = aP7_DenCodEntidade07;
         objpabp293.AV26DenCod = aP8_DenCodEntidade08;
         objpabp293.AV9DenCodE = aP9_DenCodEntidadePara;
         objpabp293.AV10QtdDoc = aP10_QtdDoctos;
         objpabp293.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(objpabp293.executePrivateCatch) );
         aP0_TipEntidade=this.AV27TipEnt;
         aP1_DencodEntidade01=this.AV8DencodE;
         aP2_DenCodEntidade02=this.AV19DenCod;
         aP3_DenCodEntidade03=this.AV20DenCod;
         aP4_DenCodEntidade04=this.AV21DenCod;
         aP5_DenCodEntidade05=this.AV22DenCod;
         aP6_DenCodEntidade06=this.AV23DenCod;
         aP7_DenCodEntidade07=this.AV25DenCod;
         aP8_DenCodEntidade08=this.AV26DenCod;
         aP9_DenCodEntidadePara=this.AV9DenCodE;
         aP10_QtdDoctos=this.AV10QtdDoc;
      }

      /// <summary>
      /// Thread-pool entry point. An exception is logged to the event log under "Multiacervo"
      /// instead of ending the worker thread.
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
         // Number of pairs recorded in AV29VetNro and AV34VetNro so far. A run starts with no
         // pairs.
         AV28iDocum = 0;
         /* Using cursor P00782 */
         pr_default.execute(0, new Object[] {AV8DencodE, AV19DenCod, AV20DenCod, AV21DenCod, AV22DenCod, AV23DenCod, AV25DenCod, AV26DenCod, AV27TipEnt});
         // Iterates until getStatus returns 101. Rows arrive ordered by DocNro and then
         // DvoNroVolu.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Reset for each row, so the per-row commit below happens only for a row that was
            // updated.
            GXT782 = 0;
            A782DenCod = P00782_A782DenCod[0];
            n782DenCod = P00782_n782DenCod[0];
            A785DenTip = P00782_A785DenTip[0];
            A111DvoNro = P00782_A111DvoNro[0];
            A68DocNro = P00782_A68DocNro[0];
            A784DarNro = P00782_A784DarNro[0];
            A786DenNro = P00782_A786DenNro[0];
            // Repeats the query's filter in memory. TrimEnd lets the CHAR(2) type column match
            // AV27TipEnt even when one of them is blank-padded.
            if ( ( ( A782DenCod == AV8DencodE ) || ( A782DenCod == AV19DenCod ) || ( A782DenCod == AV20DenCod ) || ( A782DenCod == AV21DenCod ) || ( A782DenCod == AV22DenCod ) || ( A782DenCod == AV23DenCod ) || ( A782DenCod == AV25DenCod ) || ( A782DenCod == AV26DenCod ) ) && ( StringUtil.StrCmp(StringUtil.TrimEnd( A785DenTip), StringUtil.TrimEnd( AV27TipEnt)) == 0 ) )
            {
               Gx_msg = "Doc." + StringUtil.Trim( StringUtil.Str( (decimal)(A68DocNro), 6, 0)) + ". Fasc." + StringUtil.Trim( StringUtil.Str( (decimal)(A111DvoNro), 6, 0));
               A782DenCod = AV9DenCodE;
               n782DenCod = false;
               // The counter accumulates on top of the caller's value. For example, if the caller
               // passes 5 and three rows match, the result is 8.
               AV10QtdDoc = (int)(AV10QtdDoc+1);
               // Set to "S" when the current DocNro and DvoNroVolu pair is already in the arrays.
               AV30JaSalv = "N";
               AV15i = 1;
               // Linear search over the recorded pairs. On a match, AV15i is set to AV28iDocum, so
               // the following increment ends the loop. For example, with 3 pairs and a match at
               // the 2nd one, AV15i becomes 3 and then 4, and the loop exits.
               while ( AV15i <= AV28iDocum )
               {
                  if ( ( AV29VetNro[AV15i-1] == A68DocNro ) && ( AV34VetNro[AV15i-1] == A111DvoNro ) )
                  {
                     AV30JaSalv = "S";
                     AV15i = (int)(AV28iDocum);
                  }
                  AV15i = (int)(AV15i+1);
               }
               if ( StringUtil.StrCmp(StringUtil.TrimEnd( AV30JaSalv), StringUtil.TrimEnd( "N")) == 0 )
               {
                  // The limit equals the array size set in initialize. Once it is reached, new
                  // pairs are not recorded and a message is added. The row is still updated, but
                  // garnorex258 will not be called for that pair.
                  if ( AV28iDocum < 9999 )
                  {
                     AV28iDocum = (int)(AV28iDocum+1);
                     AV29VetNro[AV28iDocum-1] = A68DocNro;
                     AV34VetNro[AV28iDocum-1] = A111DvoNro;
                  }
                  else
                  {
                     GX_msglist.addItem("Esgotou capacidade de troca num mesmo processamento. "+"Você deve aguardar o fim e depois repetir o processo");
                  }
               }
               // n782DenCod is false, so the update writes the new code rather than NULL. The
               // WHERE clause uses all five key columns read from the current row.
               GXT782 = 1;
               /* Using cursor P00783 */
               pr_default.execute(1, new Object[] {n782DenCod, A782DenCod, A68DocNro, A111DvoNro, A784DarNro, A785DenTip, A786DenNro});
               pr_default.close(1);
            }
            // Committing after each updated row saves changes one row at a time.
            if ( GXT782 == 1 )
            {
               context.CommitDataStores( "GarnoRex293");
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Commits any remaining changes before the second pass, so garnorex258 runs against saved
         // data.
         context.CommitDataStores( "GarnoRex293");
         AV15i = 1;
         // A second pass runs after all updates are committed. It calls garnorex258 once per recorded
         // pair, passing only the document number.
         while ( AV15i <= AV28iDocum )
         {
            AV11DocNro = AV29VetNro[AV15i-1];
            AV35DvoNro = AV34VetNro[AV15i-1];
            AV31UndCod = 1;
            AV32DoeNro = 1;
            AV33DvoNro = 0;
            // garnorex258 receives 1 as its second argument on every call, because AV31UndCod is
            // reset to 1 before each call.
            GXt_int1 = AV31UndCod;
            new garnorex258(context ).execute( ref  AV11DocNro, ref  GXt_int1) ;
            // The value that garnorex258 returns through its second argument is narrowed to short. A
            // value outside the range -32768 to 32767 would throw here.
            AV31UndCod = Convert.ToInt16( GXt_int1);
            AV15i = (int)(AV15i+1);
         }
         cleanup();
      }

      /// <summary>
      /// Commits once more, closes the connections only when this instance created the context, and
      /// then ends the run.
      /// </summary>
      protected void cleanup( )
      {
         context.CommitDataStores( "GarnoRex293");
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
      /// Must run before executePrivate. It allocates the one-element row buffers that cursor 0
      /// fills and the 9999-entry pair arrays. It also binds the buffers to the data store provider
      /// in the column order that getResults writes them.
      /// </summary>
      public override void initialize( )
      {
         AV28iDocum = 0;
         scmdbuf = "";
         P00782_A782DenCod = new int[1] ;
         P00782_n782DenCod = new bool[] {false} ;
         P00782_A785DenTip = new String[] {""} ;
         P00782_A111DvoNro = new int[1] ;
         P00782_A68DocNro = new int[1] ;
         P00782_A784DarNro = new short[1] ;
         P00782_A786DenNro = new short[1] ;
         GXT782 = 0;
         A782DenCod = 0;
         n782DenCod = false;
         A785DenTip = "";
         A111DvoNro = 0;
         A68DocNro = 0;
         A784DarNro = 0;
         A786DenNro = 0;
         Gx_msg = "";
         AV30JaSalv = "";
         AV15i = 0;
         // Parallel arrays: index k holds the DocNro and DvoNroVolu of the same recorded pair.
         // Only the first AV28iDocum entries are valid.
         AV29VetNro = new int [9999] ;
         AV34VetNro = new int [9999] ;
         AV11DocNro = 0;
         AV35DvoNro = 0;
         AV31UndCod = 0;
         AV32DoeNro = 0;
         AV33DvoNro = 0;
         GXt_int1 = 0;
         pr_default = new DataStoreProvider(context, new garnorex293__default(),
            new Object[][] {
                new Object[] {
               P00782_A782DenCod, P00782_n782DenCod, P00782_A785DenTip, P00782_A111DvoNro, P00782_A68DocNro, P00782_A784DarNro, P00782_A786DenNro
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short GXT782 ;
      private short A784DarNro ;
      private short A786DenNro ;
      private short AV31UndCod ;
      private short AV32DoeNro ;
      private short AV33DvoNro ;
      private int AV8DencodE ;
      private int AV19DenCod ;
      private int AV20DenCod ;
      private int AV21DenCod ;
      private int AV22DenCod ;
      private int AV23DenCod ;
      private int AV25DenCod ;
      private int AV26DenCod ;
      private int AV9DenCodE ;
      private int AV10QtdDoc ;
      private int AV28iDocum ;
      private int A782DenCod ;
      private int A111DvoNro ;
      private int A68DocNro ;
      private int AV15i ;
      private int[] AV29VetNro ;
      private int[] AV34VetNro ;
      private int AV11DocNro ;
      private int AV35DvoNro ;
      private int GXt_int1 ;
      private String AV27TipEnt ;
      private String scmdbuf ;
      private String A785DenTip ;
      private String Gx_msg ;
      private String AV30JaSalv ;
      private bool n782DenCod ;
      private IGxDataStore dsDefault ;
      private String aP0_TipEntidade ;
      private int aP1_DencodEntidade01 ;
      private int aP2_DenCodEntidade02 ;
      private int aP3_DenCodEntidade03 ;
      private int aP4_DenCodEntidade04 ;
      private int aP5_DenCodEntidade05 ;
      private int aP6_DenCodEntidade06 ;
      private int aP7_DenCodEntidade07 ;
      private int aP8_DenCodEntidade08 ;
      private int aP9_DenCodEntidadePara ;
      private int aP10_QtdDoctos ;
      private IDataReader P00782 ;
      private IDataStoreProvider pr_default ;
      private int[] P00782_A782DenCod ;
      private bool[] P00782_n782DenCod ;
      private String[] P00782_A785DenTip ;
      private int[] P00782_A111DvoNro ;
      private int[] P00782_A68DocNro ;
      private short[] P00782_A784DarNro ;
      private short[] P00782_A786DenNro ;
   }

   /// <summary>
   /// Defines the SQL for the two cursors and translates between statement parameters or result
   /// columns and the buffers of garnorex293.
   /// </summary>
   public class garnorex293__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Array position 0 is the select loop and position 1 is the update. These indexes match the
      /// numbers passed to pr_default.execute, getResults and setParameters.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         };
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Returns early once the definitions exist, which keeps later calls from rebuilding them.
         if ( def != null )
         {
            return;
         }
         Object[] prmP00782;
         // Parameter order follows the placeholders in the P00782 SQL. The eight codes come first,
         // then the two-character type.
         prmP00782 = new Object[] {
         new Object[] {"AV8DencodE",OracleDbType.Int32,7,0} ,
         new Object[] {"AV19DenCod",OracleDbType.Int32,7,0} ,
         new Object[] {"AV20DenCod",OracleDbType.Int32,7,0} ,
         new Object[] {"AV21DenCod",OracleDbType.Int32,7,0} ,
         new Object[] {"AV22DenCod",OracleDbType.Int32,7,0} ,
         new Object[] {"AV23DenCod",OracleDbType.Int32,7,0} ,
         new Object[] {"AV25DenCod",OracleDbType.Int32,7,0} ,
         new Object[] {"AV26DenCod",OracleDbType.Int32,7,0} ,
         new Object[] {"AV27TipEnt",OracleDbType.Char,2,0}
         } ;
         Object[] prmP00783;
         prmP00783 = new Object[] {
         new Object[] {"DenCodEnti",OracleDbType.Int32,7,0} ,
         new Object[] {"DocNro",OracleDbType.Int32,6,0} ,
         new Object[] {"DvoNroVolu",OracleDbType.Int32,6,0} ,
         new Object[] {"DarNroSequ",OracleDbType.Int16,3,0} ,
         new Object[] {"DenTipEnti",OracleDbType.Char,2,0} ,
         new Object[] {"DenNroSeqE",OracleDbType.Int16,3,0}
         } ;
         // FOR UPDATE OF ... NOWAIT locks the selected rows. If another session already holds a
         // lock on them, Oracle raises an error instead of waiting. The ORDER BY lists the same
         // key columns that the update uses in its WHERE clause.
         def= new CursorDef[] {
             new CursorDef("P00782", "SELECT DenCodEnti, DenTipEnti, DvoNroVolu, DocNro, DarNroSequ, DenNroSeqE FROM T0068 WHERE (DenCodEnti = :AV8DencodE or DenCodEnti = :AV19DenCod or DenCodEnti = :AV20DenCod or DenCodEnti = :AV21DenCod or DenCodEnti = :AV22DenCod or DenCodEnti = :AV23DenCod or DenCodEnti = :AV25DenCod or DenCodEnti = :AV26DenCod) AND (DenTipEnti = :AV27TipEnt) ORDER BY DocNro, DvoNroVolu, DarNroSequ, DenTipEnti, DenNroSeqE  FOR UPDATE OF DenCodEnti NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00782,1, 0,true,false )
            ,new CursorDef("P00783", "UPDATE T0068 SET DenCodEnti=:DenCodEnti  WHERE DocNro = :DocNro AND DvoNroVolu = :DvoNroVolu AND DarNroSequ = :DarNroSequ AND DenTipEnti = :DenTipEnti AND DenNroSeqE = :DenNroSeqE", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00783)
         };
      }

      /// <summary>
      /// Only cursor 0 returns rows. SELECT columns 1 to 6 go to buffer slots 0 and 2 to 6, and
      /// slot 1 holds the null flag of column 1. The flag must be read right after getInt(1),
      /// because wasNull refers to the last column read.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((String[]) buf[2])[0] = rslt.getString(2, 2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((int[]) buf[4])[0] = rslt.getInt(4);
                  ((short[]) buf[5])[0] = rslt.getShort(5);
                  ((short[]) buf[6])[0] = rslt.getShort(6);
                  break;
         }
      }

      /// <summary>
      /// For cursor 0, parms maps one to one onto positions 1 to 9. For cursor 1, parms[0] is a
      /// null flag, so parms[k] goes to position k for k from 2 to 6.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  stmt.SetParameter(5, (int)parms[4]);
                  stmt.SetParameter(6, (int)parms[5]);
                  stmt.SetParameter(7, (int)parms[6]);
                  stmt.SetParameter(8, (int)parms[7]);
                  stmt.SetParameterChar(9, (String)parms[8]);
                  break;
               case 1 :
                  // A true flag sends NULL for the new code, and the value in parms[1] is then
                  // ignored. For example, {false, 42, ...} sets position 1 to 42.
                  if ( ((bool)parms[0]) )
                  {
                     stmt.setNull( 1 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(1, (int)parms[1]);
                  }
                  stmt.SetParameter(2, (int)parms[2]);
                  stmt.SetParameter(3, (int)parms[3]);
                  stmt.SetParameter(4, (short)parms[4]);
                  stmt.SetParameterChar(5, (String)parms[5]);
                  stmt.SetParameter(6, (short)parms[6]);
                  break;
         }
      }

   }
}
