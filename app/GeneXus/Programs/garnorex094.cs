/*
 * Adds one penalty record to table Abt035. A run first asks garnorex096 for the next number, then
 * reads Abt035 for a row with that number. Only when none is found does it fill every column from
 * the inputs and fixed defaults and insert the row; otherwise it queues a warning message. It then
 * commits, asks retornaindicadorintegracaoonlinemultas for a flag and, when the trimmed flag is
 * "S", queues integrapenalidadecomsistemafinanceiro for the number. execute does all of this on
 * the calling thread, while executeSubmit does it on a pool thread with its own context.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Threading;
namespace GeneXus.Programs {
   /// <summary>
   /// Records one fine in Abt035 under a number drawn from the counter in garnorex096, refusing to
   /// insert when a row with that number already exists, then commits and may queue the finance
   /// handoff.
   /// </summary>
   public class garnorex094 : GXProcedure
   {
      /// <summary>
      /// Standalone use builds its own context and loads the data stores, and IsMain set to true
      /// makes cleanup close the connections at the end.
      /// </summary>
      public garnorex094( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested use shares the caller's context, so reads, inserts and commits run on the caller's
      /// connection, and cleanup leaves that connection open.
      /// </summary>
      public garnorex094( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies every argument into fields, runs the work and copies the fields back. Because
      /// executePrivate overwrites AV8CrcNroSeq, the caller gets the drawn number in aP6_CrcNroSeq:
      /// if 41 is passed in and 42 is drawn, aP6_CrcNroSeq holds 42 afterwards.
      /// aP11_ParmCodOperador is input only.
      /// </summary>
      public void execute( ref short aP0_UndCod ,
                           ref DateTime aP1_DatEmiss ,
                           ref string aP2_UsbCod ,
                           ref decimal aP3_CrcValRece ,
                           ref string aP4_CrcDesHist ,
                           ref short aP5_CrcTipReceita ,
                           ref int aP6_CrcNroSeq ,
                           ref DateTime aP7_DatDevPrev ,
                           ref decimal aP8_ValDiario ,
                           ref int aP9_NroTombo ,
                           ref short aP10_LocCod ,
                           string aP11_ParmCodOperador )
      {
         this.AV20UndCod = aP0_UndCod;
         this.AV10DatEmiss = aP1_DatEmiss;
         this.AV11UsbCod = aP2_UsbCod;
         this.AV12CrcValRece = aP3_CrcValRece;
         this.AV13CrcDesHist = aP4_CrcDesHist;
         this.AV18CrcTipReceita = aP5_CrcTipReceita;
         this.AV8CrcNroSeq = aP6_CrcNroSeq;
         this.AV14DatDevPrev = aP7_DatDevPrev;
         this.AV16ValDiario = aP8_ValDiario;
         this.AV15NroTombo = aP9_NroTombo;
         this.AV17LocCod = aP10_LocCod;
         this.AV19ParmCodOperador = aP11_ParmCodOperador;
         // initialize must come before executePrivate, because it creates pr_default and the
         // result buffers that the cursors fill.
         initialize();
         executePrivate();
         aP0_UndCod=this.AV20UndCod;
         aP1_DatEmiss=this.AV10DatEmiss;
         aP2_UsbCod=this.AV11UsbCod;
         aP3_CrcValRece=this.AV12CrcValRece;
         aP4_CrcDesHist=this.AV13CrcDesHist;
         aP5_CrcTipReceita=this.AV18CrcTipReceita;
         aP6_CrcNroSeq=this.AV8CrcNroSeq;
         aP7_DatDevPrev=this.AV14DatDevPrev;
         aP8_ValDiario=this.AV16ValDiario;
         aP9_NroTombo=this.AV15NroTombo;
         aP10_LocCod=this.AV17LocCod;
      }

      /// <summary>
      /// Fills a fresh instance and queues it on the thread pool without waiting. Its parameterless
      /// constructor gives it its own context, so it commits and closes its own connections.
      /// </summary>
      public void executeSubmit( ref short aP0_UndCod ,
                                 ref DateTime aP1_DatEmiss ,
                                 ref string aP2_UsbCod ,
                                 ref decimal aP3_CrcValRece ,
                                 ref string aP4_CrcDesHist ,
                                 ref short aP5_CrcTipReceita ,
                                 ref int aP6_CrcNroSeq ,
                                 ref DateTime aP7_DatDevPrev ,
                                 ref decimal aP8_ValDiario ,
                                 ref int aP9_NroTombo ,
                                 ref short aP10_LocCod ,
                                 string aP11_ParmCodOperador )
      {
         garnorex094 objpabp094;
         objpabp094 = new garnorex094();
         objpabp094.AV20UndCod = aP0_UndCod;
         objpabp094.AV10DatEmiss = aP1_DatEmiss;
         objpabp094.AV11UsbCod = aP2_UsbCod;
         objpabp094.AV12CrcValRece = aP3_CrcValRece;
         objpabp094.AV13CrcDesHist = aP4_CrcDesHist;
         objpabp094.AV18CrcTipReceita = aP5_CrcTipReceita;
         objpabp094.AV8CrcNroSeq = aP6_CrcNroSeq;
         objpabp094.AV14DatDevPrev = aP7_DatDevPrev;
         objpabp094.AV16ValDiario = aP8_ValDiario;
         objpabp094.AV15NroTombo = aP9_NroTombo;
         objpabp094.AV17LocCod = aP10_LocCod;
         objpabp094.AV19ParmCodOperador = aP11_ParmCodOperador;
         // The new context takes its initial settings from the caller's context before initialize
         // builds its data store provider.
         objpabp094.context.SetSubmitInitialConfig(context);
         objpabp094.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objpabp094);
         // These values come from this instance, not from the queued one, so nothing the
         // background run computes, including the drawn number, reaches the caller.
         aP0_UndCod=this.AV20UndCod;
         aP1_DatEmiss=this.AV10DatEmiss;
         aP2_UsbCod=this.AV11UsbCod;
         aP3_CrcValRece=this.AV12CrcValRece;
         aP4_CrcDesHist=this.AV13CrcDesHist;
         aP5_CrcTipReceita=this.AV18CrcTipReceita;
         aP6_CrcNroSeq=this.AV8CrcNroSeq;
         aP7_DatDevPrev=this.AV14DatDevPrev;
         aP8_ValDiario=this.AV16ValDiario;
         aP9_NroTombo=this.AV15NroTombo;
         aP10_LocCod=this.AV17LocCod;
      }

      /// <summary>
      /// Entry point for pool threads. stateInfo is the instance built by executeSubmit, not the
      /// instance this method is called on.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((garnorex094)stateInfo).executePrivate();
         }
         catch ( Exception E )
         {
            GXUtil.SaveToEventLog("Design", E);
            // The exception is written to the event log and not rethrown, since an
            // exception left unhandled on a pool thread would end the whole process.
         }
      }

      private void executePrivate( )
      {
         // The number is always replaced here, so the value passed in aP6_CrcNroSeq is ignored.
         // garnorex096 commits on the shared context when it is not main, so the counter increment is
         // already committed before the insert below runs.
         new garnorex096(context ).execute(  out  AV8CrcNroSeq) ;
         // AV9IndExiste stays "N" unless the lookup below returns a row with the drawn number.
         AV9IndExiste = "N";
         /* Using cursor P00E92 */
         pr_default.execute(0, new Object[] {AV8CrcNroSeq});
         // The loop ends on status 101, when the cursor has no more rows. Its body only records
         // that a row with this number exists, by setting AV9IndExiste to "S".
         while ( (pr_default.getStatus(0) != 101) )
         {
            A77CrcNroSeq = P00E92_A77CrcNroSeq[0];
            A81CrcTipRece = P00E92_A81CrcTipRece[0];
            AV9IndExiste = "S";
            pr_default.readNext(0);
         }
         // Cursor 0 is closed before cursor 1 runs the insert.
         pr_default.close(0);
         if ( StringUtil.StrCmp(AV9IndExiste, "N") == 0 )
         {
            // Fields the caller does not supply get fixed values. The settlement date, value and
            // text (CrcDatBaix, CrcValBaix, CrcDesBaix) start empty, CrcCampo1L is a single space,
            // CrcIndInte is "N" and CrcDthInte is DateTime.MinValue.
            A77CrcNroSeq = AV8CrcNroSeq;
            A79CrcDatEmis = AV10DatEmiss;
            A52UsbCod = AV11UsbCod;
            A447CrcValRece = AV12CrcValRece;
            A444CrcDesHist = AV13CrcDesHist;
            A78CrcDatBaix = DateTime.MinValue;
            A445CrcValBaix = 0;
            A443CrcDesBaix = "";
            A442CrcDatDevP = AV14DatDevPrev;
            A80CrcNroTomb = AV15NroTombo;
            A446CrcValDiar = AV16ValDiario;
            A439CrcCodLoca = AV17LocCod;
            A81CrcTipRece = AV18CrcTipReceita;
            A440CrcCodOper = AV19ParmCodOperador;
            A438CrcCampo1L = " ";
            A441CrcCodUnid = AV20UndCod;
            A1183CrcIndInte = "N";
            A1184CrcDthInte = DateTime.MinValue;
            /* Using cursor P00E93 */
            pr_default.execute(1, new Object[] {A77CrcNroSeq, A79CrcDatEmis, A52UsbCod, A447CrcValRece, A444CrcDesHist, A78CrcDatBaix, A445CrcValBaix, A443CrcDesBaix, A438CrcCampo1L, A80CrcNroTomb, A446CrcValDiar, A442CrcDatDevP, A81CrcTipRece, A441CrcCodUnid, A439CrcCodLoca, A440CrcCodOper, A1183CrcIndInte, A1184CrcDthInte});
            pr_default.close(1);
            // Marks Abt035 as changed in the smart cache, so later cached reads of the table are
            // refreshed.
            dsDefault.SmartCacheProvider.SetUpdated("Abt035");
            // A status of 1 from the insert cursor is treated as a failed write: Gx_err becomes 1
            // and Gx_emsg gets the GXM_noupdate message. Any other status clears both.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         else
         {
            // The number is formatted in a 7-wide field with no decimals and then trimmed, so 42
            // appears as "42" in the message. No row is written in this branch, but the commit and
            // the handoff check below still run.
            Gx_msg = "ATENÇÃO: Já existe penalidade com mesmo número: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV8CrcNroSeq), 7, 0))+". Gravação cancelada (Abp094)";
            GX_msglist.addItem(Gx_msg);
         }
         // The commit comes before the handoff is queued, so a row inserted above is already
         // committed when the handoff starts.
         context.CommitDataStores("garnorex094",pr_default);
         // The flag decides the handoff whatever the insert outcome was. It is trimmed before the
         // compare, so a padded "S " still matches.
         new retornaindicadorintegracaoonlinemultas(context ).execute(  out  AV21IndIntegraMultasOnline) ;
         if ( StringUtil.StrCmp(StringUtil.Trim( AV21IndIntegraMultasOnline), "S") == 0 )
         {
            // executeSubmit queues the handoff on a pool thread and returns at once, so this
            // procedure does not wait for it to finish.
            new integrapenalidadecomsistemafinanceiro(context ).executeSubmit(  AV8CrcNroSeq) ;
         }
         cleanup();
      }

      /// <summary>
      /// Commits once more and closes connections only for a standalone instance, then calls
      /// exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("garnorex094",pr_default);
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
      /// Resets the working fields and builds pr_default. The one-element arrays registered for
      /// cursor 0 are the buffers getResults fills, and the empty set for cursor 1 reflects that
      /// the insert returns no rows.
      /// </summary>
      public override void initialize( )
      {
         AV9IndExiste = "";
         scmdbuf = "";
         P00E92_A77CrcNroSeq = new int[1] ;
         P00E92_A81CrcTipRece = new short[1] ;
         A79CrcDatEmis = DateTime.MinValue;
         A52UsbCod = "";
         A444CrcDesHist = "";
         A78CrcDatBaix = DateTime.MinValue;
         A443CrcDesBaix = "";
         A442CrcDatDevP = DateTime.MinValue;
         A440CrcCodOper = "";
         A438CrcCampo1L = "";
         A1183CrcIndInte = "";
         A1184CrcDthInte = (DateTime)(DateTime.MinValue);
         Gx_emsg = "";
         Gx_msg = "";
         AV21IndIntegraMultasOnline = "";
         pr_default = new DataStoreProvider(context, new garnorex094__default(),
            new Object[][] {
                new Object[] {
               P00E92_A77CrcNroSeq, P00E92_A81CrcTipRece
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV20UndCod ;
      private short AV18CrcTipReceita ;
      private short AV17LocCod ;
      private short A81CrcTipRece ;
      private short A439CrcCodLoca ;
      private short A441CrcCodUnid ;
      private int AV8CrcNroSeq ;
      private int AV15NroTombo ;
      private int A77CrcNroSeq ;
      private int GX_INS28 ;
      private int A80CrcNroTomb ;
      private decimal AV12CrcValRece ;
      private decimal AV16ValDiario ;
      private decimal A447CrcValRece ;
      private decimal A445CrcValBaix ;
      private decimal A446CrcValDiar ;
      private string AV11UsbCod ;
      private string AV13CrcDesHist ;
      private string AV19ParmCodOperador ;
      private string AV9IndExiste ;
      private string scmdbuf ;
      private string A52UsbCod ;
      private string A444CrcDesHist ;
      private string A443CrcDesBaix ;
      private string A440CrcCodOper ;
      private string A438CrcCampo1L ;
      private string A1183CrcIndInte ;
      private string Gx_emsg ;
      private string Gx_msg ;
      private string AV21IndIntegraMultasOnline ;
      private DateTime A1184CrcDthInte ;
      private DateTime AV10DatEmiss ;
      private DateTime AV14DatDevPrev ;
      private DateTime A79CrcDatEmis ;
      private DateTime A78CrcDatBaix ;
      private DateTime A442CrcDatDevP ;
      private IGxDataStore dsDefault ;
      private short aP0_UndCod ;
      private DateTime aP1_DatEmiss ;
      private string aP2_UsbCod ;
      private decimal aP3_CrcValRece ;
      private string aP4_CrcDesHist ;
      private short aP5_CrcTipReceita ;
      private int aP6_CrcNroSeq ;
      private DateTime aP7_DatDevPrev ;
      private decimal aP8_ValDiario ;
      private int aP9_NroTombo ;
      private short aP10_LocCod ;
      private IDataStoreProvider pr_default ;
      private int[] P00E92_A77CrcNroSeq ;
      private short[] P00E92_A81CrcTipRece ;
   }

   /// <summary>
   /// Supplies the SQL and parameter binding for the two cursors used above. Index 0 reads Abt035
   /// by number and index 1 inserts a row, and these indexes must match the ones passed to
   /// pr_default.
   /// </summary>
   public class garnorex094__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The position in this array is the cursor number: the read cursor is at 0 and the update
         // cursor at 1.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
     }

     private void cursorDefinitions( )
     {
        // def is static, so the definitions are built on first use and then shared by every
        // instance.
        if ( def == null )
        {
           Object[] prmP00E92;
           prmP00E92 = new Object[] {
           new Object[] {"AV8CrcNroSeq",GXType.Int32,7,0}
           };
           Object[] prmP00E93;
           prmP00E93 = new Object[] {
           new Object[] {"CrcNroSeq",GXType.Int32,7,0} ,
           new Object[] {"CrcDatEmis",GXType.DateTime,8,0} ,
           new Object[] {"UsbCod",GXType.NVarChar,14,0} ,
           new Object[] {"CrcValRece",GXType.Number,10,2} ,
           new Object[] {"CrcDesHist",GXType.NVarChar,30,0} ,
           new Object[] {"CrcDatBaix",GXType.DateTime,8,0} ,
           new Object[] {"CrcValBaix",GXType.Number,10,2} ,
           new Object[] {"CrcDesBaix",GXType.NVarChar,30,0} ,
           new Object[] {"CrcCampo1L",GXType.NVarChar,20,0} ,
           new Object[] {"CrcNroTomb",GXType.Int32,9,0} ,
           new Object[] {"CrcValDiar",GXType.Number,10,2} ,
           new Object[] {"CrcDatDevP",GXType.DateTime,8,0} ,
           new Object[] {"CrcTipRece",GXType.Int16,1,0} ,
           new Object[] {"CrcCodUnid",GXType.Int16,3,0} ,
           new Object[] {"CrcCodLoca",GXType.Int16,3,0} ,
           new Object[] {"CrcCodOper",GXType.NVarChar,6,0} ,
           new Object[] {"CrcIndInte",GXType.NVarChar,1,0} ,
           new Object[] {"CrcDthInte",GXType.DateTime,8,5}
           };
           // The insert names 21 columns but binds only 18 parameters, because CrcInd1, CrcInd2
           // and CrcInd3 are always written as a single space. The Object array built in
           // executePrivate follows this column order, not the order in which the fields are
           // assigned.
           def= new CursorDef[] {
               new CursorDef("P00E92", "SELECT CrcNroSeq, CrcTipRece FROM Abt035 WHERE CrcNroSeq = :AV8CrcNroSeq ORDER BY CrcNroSeq ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00E92,1, GxCacheFrequency.OFF ,false,true )
              ,new CursorDef("P00E93", "INSERT INTO Abt035(CrcNroSeq, CrcDatEmis, UsbCod, CrcValRece, CrcDesHist, CrcDatBaix, CrcValBaix, CrcDesBaix, CrcCampo1L, CrcNroTomb, CrcValDiar, CrcDatDevP, CrcTipRece, CrcCodUnid, CrcCodLoca, CrcCodOper, CrcIndInte, CrcDthInte, CrcInd1, CrcInd2, CrcInd3) VALUES(:CrcNroSeq, :CrcDatEmis, :UsbCod, :CrcValRece, :CrcDesHist, :CrcDatBaix, :CrcValBaix, :CrcDesBaix, :CrcCampo1L, :CrcNroTomb, :CrcValDiar, :CrcDatDevP, :CrcTipRece, :CrcCodUnid, :CrcCodLoca, :CrcCodOper, :CrcIndInte, :CrcDthInte, ' ', ' ', ' ')", GxErrorMask.GX_NOMASK,prmP00E93)
           };
        }
     }

     /// <summary>
     /// Copies columns 1 and 2 of the current row into element 0 of the buffers registered in
     /// initialize.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        switch ( cursor )
        {
              case 0 :
                 ((int[]) buf[0])[0] = rslt.getInt(1);
                 ((short[]) buf[1])[0] = rslt.getShort(2);
                 return;
        }
     }

     /// <summary>
     /// Binds parms by position, 1-based in the statement and 0-based in the array, so parms[5]
     /// goes to parameter 6. Strings go through SetParameterChar, and CrcDthInte goes through
     /// SetParameterDatetime while the other dates use SetParameter.
     /// </summary>
     public void setParameters( int cursor ,
                                IFieldSetter stmt ,
                                Object[] parms )
     {
        switch ( cursor )
        {
              case 0 :
                 stmt.SetParameter(1, (int)parms[0]);
                 return;
              case 1 :
                 stmt.SetParameter(1, (int)parms[0]);
                 stmt.SetParameter(2, (DateTime)parms[1]);
                 stmt.SetParameterChar(3, (string)parms[2]);
                 stmt.SetParameter(4, (decimal)parms[3]);
                 stmt.SetParameterChar(5, (string)parms[4]);
                 stmt.SetParameter(6, (DateTime)parms[5]);
                 stmt.SetParameter(7, (decimal)parms[6]);
                 stmt.SetParameterChar(8, (string)parms[7]);
                 stmt.SetParameterChar(9, (string)parms[8]);
                 stmt.SetParameter(10, (int)parms[9]);
                 stmt.SetParameter(11, (decimal)parms[10]);
                 stmt.SetParameter(12, (DateTime)parms[11]);
                 stmt.SetParameter(13, (short)parms[12]);
                 stmt.SetParameter(14, (short)parms[13]);
                 stmt.SetParameter(15, (short)parms[14]);
                 stmt.SetParameterChar(16, (string)parms[15]);
                 stmt.SetParameterChar(17, (string)parms[16]);
                 stmt.SetParameterDatetime(18, (DateTime)parms[17]);
                 return;
        }
     }

     private static CursorDef[] def;
  }

}
