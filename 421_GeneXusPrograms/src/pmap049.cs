/*
 * Inserts, updates or deletes one row of table MAT015, chosen by the function code "INS", "UPD" or
 * "DEL". The row is identified by the five-part key AtdNro, CatNroSeqC, CatNroRepC, SatNroSeqS,
 * SatNroRepS. The pmap049 procedure copies its arguments into fields and builds a
 * DataStoreProvider over the four cursors that pmap049__default defines. It then runs the chosen
 * statement and commits. An "INS" first looks the key up and turns into an "UPD" when the row
 * already exists, so inserting the same key twice overwrites the stored values instead of adding a
 * second row. The helper class binds each cursor's parameters by position and reads the one
 * looked-up row back into one-element arrays held by the procedure.
 */
using System;
using System.Web;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using System.Threading;
using GeneXus.Http;
using System.Xml.Serialization;
using GeneXus.Data;
using Oracle.DataAccess.Client;

namespace GeneXus.Programs {
   public class pmap049 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates its own context and loads the data stores. IsMain =
      /// true makes cleanup close the connections when the run ends.
      /// </summary>
      public pmap049( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Constructor for calls from another program: it shares the caller's context, so cleanup
      /// commits on that context but leaves its connections open.
      /// </summary>
      public pmap049( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously and writes every field back to its ref argument. A caller that passed
      /// "INS" for an existing key therefore gets "UPD" back in aP0_TipFuncao.
      /// </summary>
      public void execute( ref String aP0_TipFuncao ,
                           ref int aP1_AtdNro ,
                           ref short aP2_CedNroSeqC ,
                           ref short aP3_CedNroRepC ,
                           ref short aP4_ScdNroSeqS ,
                           ref short aP5_ScdNroRepS ,
                           ref String aP6_ScdValCont )
      {
         this.AV16TipFuncao = aP0_TipFuncao;
         this.AV25AtdNro = aP1_AtdNro;
         this.AV10CedNroSeqC = aP2_CedNroSeqC;
         this.AV11CedNroRepC = aP3_CedNroRepC;
         this.AV13ScdNroSeqS = aP4_ScdNroSeqS;
         this.AV14ScdNroRepS = aP5_ScdNroRepS;
         this.AV9ScdValCont = aP6_ScdValCont;
         initialize();
         executePrivate();
         aP0_TipFuncao=this.AV16TipFuncao;
         aP1_AtdNro=this.AV25AtdNro;
         aP2_CedNroSeqC=this.AV10CedNroSeqC;
         aP3_CedNroRepC=this.AV11CedNroRepC;
         aP4_ScdNroSeqS=this.AV13ScdNroSeqS;
         aP5_ScdNroRepS=this.AV14ScdNroRepS;
         aP6_ScdValCont=this.AV9ScdValCont;
      }

      /// <summary>
      /// Variant without the value argument that returns the final AV9ScdValCont. The other five
      /// arguments are still read and written back by ref.
      /// </summary>
      public String executeUdp( ref String aP0_TipFuncao ,
                                ref int aP1_AtdNro ,
                                ref short aP2_CedNroSeqC ,
                                ref short aP3_CedNroRepC ,
                                ref short aP4_ScdNroSeqS ,
                                ref short aP5_ScdNroRepS )
      {
         this.AV16TipFuncao = aP0_TipFuncao;
         this.AV25AtdNro = aP1_AtdNro;
         this.AV10CedNroSeqC = aP2_CedNroSeqC;
         this.AV11CedNroRepC = aP3_CedNroRepC;
         this.AV13ScdNroSeqS = aP4_ScdNroSeqS;
         this.AV14ScdNroRepS = aP5_ScdNroRepS;
         this.AV9ScdValCont = aP6_ScdValCont;
         initialize();
         executePrivate();
         aP0_TipFuncao=this.AV16TipFuncao;
         aP1_AtdNro=this.AV25AtdNro;
         aP2_CedNroSeqC=this.AV10CedNroSeqC;
         aP3_CedNroRepC=this.AV11CedNroRepC;
         aP4_ScdNroSeqS=this.AV13ScdNroSeqS;
         aP5_ScdNroRepS=this.AV14ScdNroRepS;
         aP6_ScdValCont=this.AV9ScdValCont;
         return AV9ScdValCont ;
      }

      /// <summary>
      /// Queues the work on a thread-pool thread in a fresh standalone instance with its own
      /// context and connections, so this call returns before the database work finishes. The ref
      /// arguments are then filled from this instance's fields, not from the queued instance's
      /// results.
      /// </summary>
      public void executeSubmit( ref String aP0_TipFuncao ,
                                 ref int aP1_AtdNro ,
                                 ref short aP2_CedNroSeqC ,
                                 ref short aP3_CedNroRepC ,
                                 ref short aP4_ScdNroSeqS ,
                                 ref short aP5_ScdNroRepS ,
                                 ref String aP6_ScdValCont )
      {
         pmap049 objpmap049;
         objpmap049 = new pmap049();
         objpmap049.AV16TipFuncao = aP0_TipFuncao;
         objpmap049.AV25AtdNro = aP1_AtdNro;
         objpmap049.AV10CedNroSeqC = aP2_CedNroSeqC;
         objpmap049.AV11CedNroRepC = aP3_CedNroRepC;
         objpmap049.AV13ScdNroSeqS = aP4_ScdNroSeqS;
         objpmap049.AV14ScdNroRepS = aP5_ScdNroRepS;
         objpmap049.AV9ScdValCont = aP6_ScdValCont;
         // initialize has to run before queuing because it creates pr_default, which
         // executePrivate uses for every statement.
         objpmap049.initialize();
         ThreadPool.QueueUserWorkItem(new WaitCallback( objpmap049.executePrivateCatch ));
         aP0_TipFuncao=this.AV16TipFuncao;
         aP1_AtdNro=this.AV25AtdNro;
         aP2_CedNroSeqC=this.AV10CedNroSeqC;
         aP3_CedNroRepC=this.AV11CedNroRepC;
         aP4_ScdNroSeqS=this.AV13ScdNroSeqS;
         aP5_ScdNroRepS=this.AV14ScdNroRepS;
         aP6_ScdValCont=this.AV9ScdValCont;
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception left
      /// unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      private void executePrivate( )
      {
         AV26SatValRecuperacao = LVCharUtil.GetLineWrap( AV9ScdValCont, 1, (short)(40)) ;
         if ( StringUtil.StrCmp(AV16TipFuncao, "INS") == 0 )
         {
            // Stays "N" unless the lookup below returns a row for the full key.
            AV24IndAchou = "N" ;
            /* Using cursor P00N22 */
            pr_default.execute(0, new Object[] {AV25AtdNro, AV10CedNroSeqC, AV11CedNroRepC, AV13ScdNroSeqS, AV14ScdNroRepS});
            // Status 101 means no row. Because of the break the body runs at most once, so this
            // loop only tests whether the key already exists.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A759SatValSubc = P00N22_A759SatValSubc[0] ;
               A756SatNroRepS = P00N22_A756SatNroRepS[0] ;
               A757SatNroSeqS = P00N22_A757SatNroSeqS[0] ;
               A89CatNroRepC = P00N22_A89CatNroRepC[0] ;
               A90CatNroSeqC = P00N22_A90CatNroSeqC[0] ;
               A63AtdNro = P00N22_A63AtdNro[0] ;
               AV24IndAchou = "S" ;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Cursor 0 is closed before any insert or update on the same table runs.
            pr_default.close(0);
            if ( StringUtil.StrCmp(AV24IndAchou, "N") == 0 )
            {
               // New row: the key and value come from the arguments, SatCampo1L is a single space
               // and SatNroOrde is 0.
               A63AtdNro = AV25AtdNro;
               A90CatNroSeqC = AV10CedNroSeqC;
               A89CatNroRepC = AV11CedNroRepC;
               A757SatNroSeqS = AV13ScdNroSeqS;
               A756SatNroRepS = AV14ScdNroRepS;
               A759SatValSubc = AV9ScdValCont;
               A758SatValRecu = AV26SatValRecuperacao;
               A754SatCampo1L = " ";
               A755SatNroOrde = (short)(0);
               /* Using cursor P00N23 */
               pr_default.execute(1, new Object[] {A63AtdNro, A90CatNroSeqC, A89CatNroRepC, A757SatNroSeqS, A756SatNroRepS, A754SatCampo1L, A759SatValSubc, A755SatNroOrde, A758SatValRecu});
               pr_default.close(1);
               // A status of 1 from the insert sets Gx_err to 1 with the GXM_noupdate message. Any
               // other status clears both, so a caller can check context.Gx_err afterwards.
               if ( (pr_default.getStatus(1) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            else
            {
               // Existing row: changing the code to "UPD" sends control into the update block
               // below. The caller also receives "UPD" through aP0_TipFuncao.
               AV16TipFuncao = "UPD" ;
            }
         }
         // These are separate ifs, not else-ifs, so an "INS" rewritten above falls through to the
         // update. An unknown code runs no statement and only reaches cleanup's commit.
         if ( StringUtil.StrCmp(AV16TipFuncao, "UPD") == 0 )
         {
            /* Using cursor P00N24 */
            pr_default.execute(2, new Object[] {AV9ScdValCont, AV26SatValRecuperacao, AV25AtdNro, AV10CedNroSeqC, AV11CedNroRepC, AV13ScdNroSeqS, AV14ScdNroRepS});
            // The update rewrites only SatValSubc and SatValRecu. If no row matches the key,
            // nothing changes and no error is set here.
            pr_default.close(2);
         }
         // Deleting removes the row with the full key. A missing row is likewise silent.
         if ( StringUtil.StrCmp(AV16TipFuncao, "DEL") == 0 )
         {
            /* Using cursor P00N25 */
            pr_default.execute(3, new Object[] {AV25AtdNro, AV10CedNroSeqC, AV11CedNroRepC, AV13ScdNroSeqS, AV14ScdNroRepS});
            pr_default.close(3);
         }
         // Every path through executePrivate ends here, so each call commits whatever statement
         // ran.
         cleanup();
      }

      /// <summary>
      /// Cursors are closed before the commit. The commit covers the data stores under the name
      /// "PMap049", and only a standalone instance closes its connections.
      /// </summary>
      protected void cleanup( )
      {
         CloseOpenCursors();
         context.CommitDataStores("PMap049");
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
      /// Resets the working strings and creates the provider. The first inner array registers the
      /// six P00N22 arrays as cursor 0's output buffers, so getResults writes the fetched row
      /// straight into these fields. The other three cursors get empty arrays because they return
      /// nothing.
      /// </summary>
      public override void initialize( )
      {
         AV26SatValRecuperacao = "" ;
         AV24IndAchou = "" ;
         scmdbuf = "" ;
         P00N22_A759SatValSubc = new string[] {""} ;
         P00N22_A756SatNroRepS = new short[1] ;
         P00N22_A757SatNroSeqS = new short[1] ;
         P00N22_A89CatNroRepC = new short[1] ;
         P00N22_A90CatNroSeqC = new short[1] ;
         P00N22_A63AtdNro = new int[1] ;
         A759SatValSubc = "" ;
         A758SatValRecu = "" ;
         A754SatCampo1L = "" ;
         Gx_emsg = "" ;
         pr_default = new DataStoreProvider(context, new pmap049__default(),
            new Object[][] {
                new Object[] {
               P00N22_A759SatValSubc, P00N22_A756SatNroRepS, P00N22_A757SatNroSeqS, P00N22_A89CatNroRepC, P00N22_A90CatNroSeqC, P00N22_A63AtdNro
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// AV fields hold the caller's key and value; A fields hold the column values used by the
      /// lookup and the insert.
      /// </summary>
      private short AV10CedNroSeqC ;
      private short AV11CedNroRepC ;
      private short AV13ScdNroSeqS ;
      private short AV14ScdNroRepS ;
      private short A756SatNroRepS ;
      private short A757SatNroSeqS ;
      private short A89CatNroRepC ;
      private short A90CatNroSeqC ;
      private short A755SatNroOrde ;
      private int AV25AtdNro ;
      private int A63AtdNro ;
      private int GX_INS137 ;
      private String AV16TipFuncao ;
      private String AV26SatValRecuperacao ;
      private String AV24IndAchou ;
      private String scmdbuf ;
      private String A758SatValRecu ;
      private String A754SatCampo1L ;
      private String Gx_emsg ;
      private String AV9ScdValCont ;
      private String A759SatValSubc ;
      private IGxDataStore dsDefault ;
      private String aP0_TipFuncao ;
      private int aP1_AtdNro ;
      private short aP2_CedNroSeqC ;
      private short aP3_CedNroRepC ;
      private short aP4_ScdNroSeqS ;
      private short aP5_ScdNroRepS ;
      private String aP6_ScdValCont ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that receive cursor 0's single fetched row, in the column order of the
      /// SELECT.
      /// </summary>
      private String[] P00N22_A759SatValSubc ;
      private short[] P00N22_A756SatNroRepS ;
      private short[] P00N22_A757SatNroSeqS ;
      private short[] P00N22_A89CatNroRepC ;
      private short[] P00N22_A90CatNroSeqC ;
      private int[] P00N22_A63AtdNro ;
   }

   /// <summary>
   /// Supplies the SQL and parameter binding for the procedure's cursors. The index passed to
   /// pr_default.execute (0 lookup, 1 insert, 2 update, 3 delete) is the position in getCursors and
   /// in def.
   /// </summary>
   public class pmap049__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
       };
     }

     /// <summary>
     /// def is static and built only while it is still null, so every instance shares one set of
     /// definitions.
     /// </summary>
     private void cursorDefinitions( )
     {
       if ( def == null )
       {
          Object[] prmP00N22;
          prmP00N22 = new Object[] {
          new Object[] {"AV25AtdNro",OracleDbType.Int32,6,0} ,
          new Object[] {"AV10CedNroSeqC",OracleDbType.Int16,4,0} ,
          new Object[] {"AV11CedNroRepC",OracleDbType.Int16,3,0} ,
          new Object[] {"AV13ScdNroSeqS",OracleDbType.Int16,3,0} ,
          new Object[] {"AV14ScdNroRepS",OracleDbType.Int16,4,0}
          } ;
          Object[] prmP00N23;
          // The insert names its parameters after the columns. The order of entries matches the
          // VALUES list and the parms array built in executePrivate.
          prmP00N23 = new Object[] {
          new Object[] {"AtdNro",OracleDbType.Int32,6,0} ,
          new Object[] {"CatNroSeqC",OracleDbType.Int16,4,0} ,
          new Object[] {"CatNroRepC",OracleDbType.Int16,3,0} ,
          new Object[] {"SatNroSeqS",OracleDbType.Int16,3,0} ,
          new Object[] {"SatNroRepS",OracleDbType.Int16,3,0} ,
          new Object[] {"SatCampo1L",OracleDbType.Char,10,0} ,
          new Object[] {"SatValSubc",OracleDbType.Clob,20480,0} ,
          new Object[] {"SatNroOrde",OracleDbType.Int16,3,0} ,
          new Object[] {"SatValRecu",OracleDbType.Char,40,0}
          } ;
          Object[] prmP00N24;
          // The two value parameters come first because SET precedes WHERE in the UPDATE
          // statement. setParameters case 2 follows the same order.
          prmP00N24 = new Object[] {
          new Object[] {"SatValSubc",OracleDbType.Clob,20480,0} ,
          new Object[] {"SatValRecu",OracleDbType.Char,40,0} ,
          new Object[] {"AV25AtdNro",OracleDbType.Int32,6,0} ,
          new Object[] {"AV10CedNroSeqC",OracleDbType.Int16,4,0} ,
          new Object[] {"AV11CedNroRepC",OracleDbType.Int16,3,0} ,
          new Object[] {"AV13ScdNroSeqS",OracleDbType.Int16,3,0} ,
          new Object[] {"AV14ScdNroRepS",OracleDbType.Int16,4,0}
          } ;
          Object[] prmP00N25;
          prmP00N25 = new Object[] {
          new Object[] {"AV25AtdNro",OracleDbType.Int32,6,0} ,
          new Object[] {"AV10CedNroSeqC",OracleDbType.Int16,4,0} ,
          new Object[] {"AV11CedNroRepC",OracleDbType.Int16,3,0} ,
          new Object[] {"AV13ScdNroSeqS",OracleDbType.Int16,3,0} ,
          new Object[] {"AV14ScdNroRepS",OracleDbType.Int16,4,0}
          } ;
          // Placeholders are named, but setParameters binds by ordinal. Each prm array, its SQL
          // placeholders and the Object[] passed to pr_default.execute must therefore stay in the
          // same order.
          def= new CursorDef[] {
              new CursorDef("P00N22", "SELECT SatValSubc, SatNroRepS, SatNroSeqS, CatNroRepC, CatNroSeqC, AtdNro FROM MAT015 WHERE AtdNro = :AV25AtdNro and CatNroSeqC = :AV10CedNroSeqC and CatNroRepC = :AV11CedNroRepC and SatNroSeqS = :AV13ScdNroSeqS and SatNroRepS = :AV14ScdNroRepS ORDER BY AtdNro, CatNroSeqC, CatNroRepC, SatNroSeqS, SatNroRepS ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00N22,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00N23", "INSERT INTO MAT015 (AtdNro, CatNroSeqC, CatNroRepC, SatNroSeqS, SatNroRepS, SatCampo1L, SatValSubc, SatNroOrde, SatValRecu) VALUES (:AtdNro, :CatNroSeqC, :CatNroRepC, :SatNroSeqS, :SatNroRepS, :SatCampo1L, :SatValSubc, :SatNroOrde, :SatValRecu)", GxErrorMask.GX_NOMASK, prmP00N23)
             ,new CursorDef("P00N24", "UPDATE MAT015 SET SatValSubc=:SatValSubc, SatValRecu=:SatValRecu  WHERE AtdNro = :AV25AtdNro and CatNroSeqC = :AV10CedNroSeqC and CatNroRepC = :AV11CedNroRepC and SatNroSeqS = :AV13ScdNroSeqS and SatNroRepS = :AV14ScdNroRepS", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00N24)
             ,new CursorDef("P00N25", "DELETE FROM MAT015  WHERE AtdNro = :AV25AtdNro and CatNroSeqC = :AV10CedNroSeqC and CatNroRepC = :AV11CedNroRepC and SatNroSeqS = :AV13ScdNroSeqS and SatNroRepS = :AV14ScdNroRepS", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00N25)
          };
       }
    }

    /// <summary>
    /// Only cursor 0 returns rows. SELECT columns 1 to 6 go to buf[0]..buf[5], the P00N22 arrays
    /// registered in initialize, and SatValSubc is read as long text to match its Clob column.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((String[]) buf[0])[0] = rslt.getLongVarchar(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((int[]) buf[5])[0] = rslt.getInt(6);
                return;
       }
    }

    /// <summary>
    /// parms is the Object[] given to pr_default.execute, cast element by element. Each index maps
    /// to ordinal index+1 for every cursor.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (short)parms[3]);
                stmt.SetParameter(5, (short)parms[4]);
                return;
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (short)parms[3]);
                stmt.SetParameter(5, (short)parms[4]);
                // SatCampo1L and SatValRecu bind as fixed Char and SatValSubc as long text,
                // matching the Char and Clob types declared in prmP00N23.
                stmt.SetParameterChar(6, (String)parms[5]);
                stmt.SetParameterLVChar(7, (String)parms[6]);
                stmt.SetParameter(8, (short)parms[7]);
                stmt.SetParameterChar(9, (String)parms[8]);
                return;
             case 2 :
                // The update binds the value first, then the recovery text, then the five key
                // parts, in prmP00N24 order.
                stmt.SetParameterLVChar(1, (String)parms[0]);
                stmt.SetParameterChar(2, (String)parms[1]);
                stmt.SetParameter(3, (int)parms[2]);
                stmt.SetParameter(4, (short)parms[3]);
                stmt.SetParameter(5, (short)parms[4]);
                stmt.SetParameter(6, (short)parms[5]);
                stmt.SetParameter(7, (short)parms[6]);
                return;
             case 3 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (short)parms[3]);
                stmt.SetParameter(5, (short)parms[4]);
                return;
       }
    }

    /// <summary>
    /// Shared by all instances and filled once by cursorDefinitions.
    /// </summary>
    private static CursorDef[] def ;
 }

}
