/*
 * Inserts, updates or deletes one MAT015 row identified by five numeric keys, chosen by the
 * operation code "INS", "UPD" or "DEL". Each row stores the given content and a 40-character
 * search key derived from it. The execute methods copy their arguments into fields, initialize
 * builds a data store provider over pmap049__default, whose four SQL statements are addressed by
 * index 0 to 3, and executePrivate runs them. For "INS", a select first checks whether the row
 * exists, and if it does the code is switched to "UPD" so the update runs instead. cleanup commits
 * the data stores on every path, including a failed insert.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.Types;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class pmap049 : GXProcedure
   {
      /// <summary>
      /// Standalone construction creates its own context and takes its "Default" data store; IsMain
      /// true makes cleanup close the connections.
      /// </summary>
      public pmap049( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Runs inside a caller's context and data store; IsMain false leaves the connections open
      /// for the caller after cleanup.
      /// </summary>
      public pmap049( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( ref string aP0_TipFuncao ,
                           ref int aP1_AtdNro ,
                           ref short aP2_CedNroSeqC ,
                           ref short aP3_CedNroRepC ,
                           ref short aP4_ScdNroSeqS ,
                           ref short aP5_ScdNroRepS ,
                           ref string aP6_ScdValCont )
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
      /// Passes the aP6_ScdValCont field as the content argument and returns the content field
      /// after execute finishes.
      /// </summary>
      public string executeUdp( ref string aP0_TipFuncao ,
                                ref int aP1_AtdNro ,
                                ref short aP2_CedNroSeqC ,
                                ref short aP3_CedNroRepC ,
                                ref short aP4_ScdNroSeqS ,
                                ref short aP5_ScdNroRepS )
      {
         execute(ref aP0_TipFuncao, ref aP1_AtdNro, ref aP2_CedNroSeqC, ref aP3_CedNroRepC, ref aP4_ScdNroSeqS, ref aP5_ScdNroRepS, ref aP6_ScdValCont);
         return AV9ScdValCont ;
      }

      public void executeSubmit( ref string aP0_TipFuncao ,
                                 ref int aP1_AtdNro ,
                                 ref short aP2_CedNroSeqC ,
                                 ref short aP3_CedNroRepC ,
                                 ref short aP4_ScdNroSeqS ,
                                 ref short aP5_ScdNroRepS ,
                                 ref string aP6_ScdValCont )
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
         objpmap049.context.SetSubmitInitialConfig(context);
         objpmap049.initialize();
         // The queued run uses a new instance whose context is configured from this one, so the
         // arguments written back next hold this instance's fields, not the background results.
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpmap049);
         aP0_TipFuncao=this.AV16TipFuncao;
         aP1_AtdNro=this.AV25AtdNro;
         aP2_CedNroSeqC=this.AV10CedNroSeqC;
         aP3_CedNroRepC=this.AV11CedNroRepC;
         aP4_ScdNroSeqS=this.AV13ScdNroSeqS;
         aP5_ScdNroRepS=this.AV14ScdNroRepS;
         aP6_ScdValCont=this.AV9ScdValCont;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pmap049)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Exceptions from the background run are logged under "Design" rather than thrown,
            // since no caller waits on that thread.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // The search key comes from the first wrapped line, up to 200 characters, cut to 40 and
         // then passed through garnorex016 with a length of 40. This matches the 40-character NChar
         // column SatValRecu.
         AV27ValTexto200 = LVCharUtil.GetLineWrap( AV9ScdValCont, 1, (short)(200));
         AV26SatValRecuperacao = StringUtil.Substring( AV27ValTexto200, 1, 40);
         new garnorex016(context ).execute(  AV26SatValRecuperacao, 40, out  AV26SatValRecuperacao) ;
         // Any operation code other than "INS", "UPD" or "DEL" runs no statement, but cleanup
         // still commits.
         if ( StringUtil.StrCmp(AV16TipFuncao, "INS") == 0 )
         {
            AV24IndAchou = "N";
            /* Using cursor P00SM2 */
            pr_default.execute(0, new Object[] {AV25AtdNro, AV10CedNroSeqC, AV11CedNroRepC, AV13ScdNroSeqS, AV14ScdNroRepS});
            // Status 101 ends the loop when no row matches; otherwise the break below stops after
            // the first row, since all five key columns are fixed.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A874SatValSubc = P00SM2_A874SatValSubc[0];
               A262SatNroRepS = P00SM2_A262SatNroRepS[0];
               A261SatNroSeqS = P00SM2_A261SatNroSeqS[0];
               A260CatNroRepC = P00SM2_A260CatNroRepC[0];
               A259CatNroSeqC = P00SM2_A259CatNroSeqC[0];
               A255AtdNro = P00SM2_A255AtdNro[0];
               // "S" records that the row already exists; the fetched column values themselves are
               // not used afterwards.
               AV24IndAchou = "S";
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            // Cursor 0 is closed before the insert or update statements run on the same provider.
            pr_default.close(0);
            if ( StringUtil.StrCmp(AV24IndAchou, "N") == 0 )
            {
               // The new row takes the five keys from the arguments, with SatCampo1L set to a
               // single space and SatNroOrde set to 0.
               A255AtdNro = AV25AtdNro;
               A259CatNroSeqC = AV10CedNroSeqC;
               A260CatNroRepC = AV11CedNroRepC;
               A261SatNroSeqS = AV13ScdNroSeqS;
               A262SatNroRepS = AV14ScdNroRepS;
               // The full content goes into SatValSubc, while SatValRecu gets only the
               // 40-character search key.
               A874SatValSubc = AV9ScdValCont;
               A264SatValRecu = AV26SatValRecuperacao;
               A873SatCampo1L = " ";
               A263SatNroOrde = 0;
               /* Using cursor P00SM3 */
               pr_default.execute(1, new Object[] {A255AtdNro, A259CatNroSeqC, A260CatNroRepC, A261SatNroSeqS, A262SatNroRepS, A873SatCampo1L, A874SatValSubc, A263SatNroOrde, A264SatValRecu});
               pr_default.close(1);
               // Marks MAT015 as changed in the data store's smart cache, so cached reads of that
               // table are not reused after this write.
               dsDefault.SmartCacheProvider.SetUpdated("MAT015");
               // Status 1 from the insert cursor is treated as a failed insert: Gx_err becomes 1
               // with the GXM_noupdate message; otherwise both are cleared. Execution goes on to
               // cleanup either way.
               if ( (pr_default.getStatus(1) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            else
            {
               // The row already exists, so switching the code lets the separate "UPD" check below
               // run in this same call, and an "INS" for an existing key acts as an update.
               // Chaining these checks with else would stop that.
               AV16TipFuncao = "UPD";
            }
         }
         if ( StringUtil.StrCmp(AV16TipFuncao, "UPD") == 0 )
         {
            /* Using cursor P00SM4 */
            pr_default.execute(2, new Object[] {AV26SatValRecuperacao, AV9ScdValCont, AV25AtdNro, AV10CedNroSeqC, AV11CedNroRepC, AV13ScdNroSeqS, AV14ScdNroRepS});
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("MAT015");
         }
         if ( StringUtil.StrCmp(AV16TipFuncao, "DEL") == 0 )
         {
            /* Using cursor P00SM5 */
            pr_default.execute(3, new Object[] {AV25AtdNro, AV10CedNroSeqC, AV11CedNroRepC, AV13ScdNroSeqS, AV14ScdNroRepS});
            pr_default.close(3);
            dsDefault.SmartCacheProvider.SetUpdated("MAT015");
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits after whichever statement ran, including after an insert that set Gx_err to 1.
         context.CommitDataStores( "pmap049",pr_default);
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
         AV27ValTexto200 = "";
         AV26SatValRecuperacao = "";
         AV24IndAchou = "";
         scmdbuf = "";
         // One-element arrays act as buffers that getResults fills for cursor 0 on each fetch, and
         // executePrivate reads element 0.
         P00SM2_A874SatValSubc = new string[] {""} ;
         P00SM2_A262SatNroRepS = new short[1] ;
         P00SM2_A261SatNroSeqS = new short[1] ;
         P00SM2_A260CatNroRepC = new short[1] ;
         P00SM2_A259CatNroSeqC = new short[1] ;
         P00SM2_A255AtdNro = new int[1] ;
         A874SatValSubc = "";
         A264SatValRecu = "";
         A873SatCampo1L = "";
         Gx_emsg = "";
         // Buffer sets are listed per cursor in index order; only the select has result buffers,
         // while the insert, update and delete return none.
         pr_default = new DataStoreProvider(context, new pmap049__default(),
            new Object[][] {
                new Object[] {
               P00SM2_A874SatValSubc, P00SM2_A262SatNroRepS, P00SM2_A261SatNroSeqS, P00SM2_A260CatNroRepC, P00SM2_A259CatNroSeqC, P00SM2_A255AtdNro
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short A262SatNroRepS ;
      private short A261SatNroSeqS ;
      private short A260CatNroRepC ;
      private short A259CatNroSeqC ;
      private short A263SatNroOrde ;
      private short AV10CedNroSeqC ;
      private short AV11CedNroRepC ;
      private short AV13ScdNroSeqS ;
      private short AV14ScdNroRepS ;
      private int AV25AtdNro ;
      private int A255AtdNro ;
      private int GX_INS141 ;
      private string AV16TipFuncao ;
      private string AV27ValTexto200 ;
      private string AV26SatValRecuperacao ;
      /// <summary>
      /// Existence flag: "N" before the select, "S" once a row is fetched.
      /// </summary>
      private string AV24IndAchou ;
      private string scmdbuf ;
      private string A264SatValRecu ;
      private string A873SatCampo1L ;
      private string Gx_emsg ;
      private string AV9ScdValCont ;
      private string A874SatValSubc ;
      private IGxDataStore dsDefault ;
      private string aP0_TipFuncao ;
      private int aP1_AtdNro ;
      private short aP2_CedNroSeqC ;
      private short aP3_CedNroRepC ;
      private short aP4_ScdNroSeqS ;
      private short aP5_ScdNroRepS ;
      private string aP6_ScdValCont ;
      private IDataStoreProvider pr_default ;
      private string[] P00SM2_A874SatValSubc ;
      private short[] P00SM2_A262SatNroRepS ;
      private short[] P00SM2_A261SatNroSeqS ;
      private short[] P00SM2_A260CatNroRepC ;
      private short[] P00SM2_A259CatNroSeqC ;
      private int[] P00SM2_A255AtdNro ;
   }

   /// <summary>
   /// Supplies the four SQL statements and moves values between fields and statements:
   /// setParameters binds the argument arrays from executePrivate, and getResults copies the
   /// select's columns into the registered buffers.
   /// </summary>
   public class pmap049__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Index 0 is a ForEachCursor that fetches rows, and indexes 1 to 3 are UpdateCursors for
         // statements without results. These indexes must match those passed to
         // pr_default.execute.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
       };
     }

     /// <summary>
     /// Static, so the definitions are built once, on the first getCursors call, and shared by
     /// every instance.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
        if ( def == null )
        {
           Object[] prmP00SM2 ;
           prmP00SM2 = new Object[] {
           new Object[] {"AV25AtdNro",GXType.Int32,6,0} ,
           new Object[] {"AV10CedNroSeqC",GXType.Int16,4,0} ,
           new Object[] {"AV11CedNroRepC",GXType.Int16,3,0} ,
           new Object[] {"AV13ScdNroSeqS",GXType.Int16,3,0} ,
           new Object[] {"AV14ScdNroRepS",GXType.Int16,4,0}
           } ;
           Object[] prmP00SM3 ;
           prmP00SM3 = new Object[] {
           new Object[] {"AtdNro",GXType.Int32,6,0} ,
           new Object[] {"CatNroSeqC",GXType.Int16,4,0} ,
           new Object[] {"CatNroRepC",GXType.Int16,3,0} ,
           new Object[] {"SatNroSeqS",GXType.Int16,3,0} ,
           new Object[] {"SatNroRepS",GXType.Int16,3,0} ,
           new Object[] {"SatCampo1L",GXType.NChar,10,0} ,
           new Object[] {"SatValSubc",GXType.LongVarChar,20480,0} ,
           new Object[] {"SatNroOrde",GXType.Int16,3,0} ,
           new Object[] {"SatValRecu",GXType.NChar,40,0}
           } ;
           Object[] prmP00SM4 ;
           prmP00SM4 = new Object[] {
           new Object[] {"SatValRecu",GXType.NChar,40,0} ,
           new Object[] {"SatValSubc",GXType.LongVarChar,20480,0} ,
           new Object[] {"AV25AtdNro",GXType.Int32,6,0} ,
           new Object[] {"AV10CedNroSeqC",GXType.Int16,4,0} ,
           new Object[] {"AV11CedNroRepC",GXType.Int16,3,0} ,
           new Object[] {"AV13ScdNroSeqS",GXType.Int16,3,0} ,
           new Object[] {"AV14ScdNroRepS",GXType.Int16,4,0}
           } ;
           Object[] prmP00SM5 ;
           prmP00SM5 = new Object[] {
           new Object[] {"AV25AtdNro",GXType.Int32,6,0} ,
           new Object[] {"AV10CedNroSeqC",GXType.Int16,4,0} ,
           new Object[] {"AV11CedNroRepC",GXType.Int16,3,0} ,
           new Object[] {"AV13ScdNroSeqS",GXType.Int16,3,0} ,
           new Object[] {"AV14ScdNroRepS",GXType.Int16,4,0}
           } ;
         // Entry order sets the cursor indexes: 0 select, 1 insert, 2 update, 3 delete. The
         // select, update and delete all filter on the same five key columns.
         def= new CursorDef[] {
             new CursorDef("P00SM2", "SELECT SatValSubc, SatNroRepS, SatNroSeqS, CatNroRepC, CatNroSeqC, AtdNro FROM MAT015 WHERE AtdNro = :AV25AtdNro and CatNroSeqC = :AV10CedNroSeqC and CatNroRepC = :AV11CedNroRepC and SatNroSeqS = :AV13ScdNroSeqS and SatNroRepS = :AV14ScdNroRepS ORDER BY AtdNro, CatNroSeqC, CatNroRepC, SatNroSeqS, SatNroRepS ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00SM2,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P00SM3", "INSERT INTO MAT015(AtdNro, CatNroSeqC, CatNroRepC, SatNroSeqS, SatNroRepS, SatCampo1L, SatValSubc, SatNroOrde, SatValRecu) VALUES(:AtdNro, :CatNroSeqC, :CatNroRepC, :SatNroSeqS, :SatNroRepS, :SatCampo1L, :SatValSubc, :SatNroOrde, :SatValRecu)", GxErrorMask.GX_NOMASK, prmP00SM3)
            ,new CursorDef("P00SM4", "UPDATE MAT015 SET SatValRecu=:SatValRecu, SatValSubc=:SatValSubc  WHERE AtdNro = :AV25AtdNro and CatNroSeqC = :AV10CedNroSeqC and CatNroRepC = :AV11CedNroRepC and SatNroSeqS = :AV13ScdNroSeqS and SatNroRepS = :AV14ScdNroRepS", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00SM4)
            ,new CursorDef("P00SM5", "DELETE FROM MAT015  WHERE AtdNro = :AV25AtdNro and CatNroSeqC = :AV10CedNroSeqC and CatNroRepC = :AV11CedNroRepC and SatNroSeqS = :AV13ScdNroSeqS and SatNroRepS = :AV14ScdNroRepS", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00SM5)
         };
        }
     }

     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        switch ( cursor )
        {
              // Columns 1 to 6 go into buf in the same order as the P00SM2 arrays registered in
              // initialize: content as a long varchar, four shorts, then the int AtdNro.
              case 0 :
                 ((string[]) buf[0])[0] = rslt.getLongVarchar(1) ;
                 ((short[]) buf[1])[0] = rslt.getShort(2) ;
                 ((short[]) buf[2])[0] = rslt.getShort(3) ;
                 ((short[]) buf[3])[0] = rslt.getShort(4) ;
                 ((short[]) buf[4])[0] = rslt.getShort(5) ;
                 ((int[]) buf[5])[0] = rslt.getInt(6) ;
                 return;
        }
     }

     public void setParameters( int cursor ,
                                IFieldSetter stmt ,
                                Object[] parms )
     {
        // Positions follow the Object arrays built in executePrivate. For cursor 2, the search key
        // and content come first and the five keys after, matching the SET-before-WHERE
        // placeholders of the UPDATE.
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
                 // Positions 6 and 9 are bound as fixed characters and 7 as a long varchar,
                 // matching the NChar and LongVarChar types declared in prmP00SM3.
                 stmt.SetParameterChar(6, (string)parms[5]);
                 stmt.SetParameterLVChar(7, (string)parms[6]);
                 stmt.SetParameter(8, (short)parms[7]);
                 stmt.SetParameterChar(9, (string)parms[8]);
                 return;
              case 2 :
                 stmt.SetParameterChar(1, (string)parms[0]);
                 stmt.SetParameterLVChar(2, (string)parms[1]);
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
  }

}
