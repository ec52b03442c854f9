/*
 * Looks up stored words of one type that resemble an input word and returns their keys. execute
 * fills the 4000-slot key array and zeroes the counters, initialize builds the cursor buffers and
 * the data-store provider, and executePrivate runs the search. The search reads the minimum
 * similarity percentage and gets a collection of letter groups for the first two characters of the
 * input. For each group it runs cursor P00HI2 over a description range, and each row whose
 * similarity score reaches the minimum adds a key. garnorex218__default holds the SQL, parameter
 * binding and row mapping for that cursor.
 */
using System;
using System.Threading;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;

namespace GeneXus.Programs {

  using GeneXus.Resources;

  public class garnorex218 : GXProcedure {

    /// <summary>
    /// Standalone entry: creates its own context and loads the data stores, so IsMain is true and
    /// cleanup will close the connections.
    /// </summary>
    public garnorex218() {
      context = new GxContext();
      DataStoreUtil.LoadDataStores(context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("MultiAcervo");
    }

    /// <summary>
    /// Nested entry: reuses the caller's context, so IsMain is false and cleanup leaves the
    /// connections open for the caller.
    /// </summary>
    public garnorex218(IGxContext context) {
      this.context = context;
      IsMain = false;
      this.dsDefault = context.GetDataStore("Default");
    }

    public void release() {
    }

    /// <summary>
    /// Synchronous call: fills all 4000 key slots with empty strings, zeroes the count and flag,
    /// runs the search, then copies the results out; only the first aP3_QtdPalaEnc keys hold
    /// matches.
    /// </summary>
    public void execute(string aP0_ParmPalavraParaAvaliar, string aP1_ParmTipPalavra, out string[] aP2_PlrChaves, out short aP3_QtdPalaEnc, out string aP4_IndEstourou) {
      this.AV10ParmPalavraParaAvaliar = aP0_ParmPalavraParaAvaliar;
      this.AV11ParmTipPalavra = aP1_ParmTipPalavra;
      this.AV13PlrChaves = new string [4000] ;
      GX_I = 1 ;
      while ( GX_I <= 4000 )
      {
         AV13PlrChaves[GX_I-1] = "";
         GX_I = (int)(GX_I+1);
      }
      this.AV14QtdPalaEnc = 0 ;
      this.AV9IndEstourou = "" ;
      initialize();
      executePrivate();
      aP2_PlrChaves=this.AV13PlrChaves;
      aP3_QtdPalaEnc=this.AV14QtdPalaEnc;
      aP4_IndEstourou=this.AV9IndEstourou;
   }

   /// <summary>
   /// Same as execute, but returns the overflow flag instead of passing it out.
   /// </summary>
   public string executeUdp(string aP0_ParmPalavraParaAvaliar, string aP1_ParmTipPalavra, out string[] aP2_PlrChaves, out short aP3_QtdPalaEnc) {
      execute(aP0_ParmPalavraParaAvaliar, aP1_ParmTipPalavra, out aP2_PlrChaves, out aP3_QtdPalaEnc, out aP4_IndEstourou);
      return AV9IndEstourou ;
   }

   /// <summary>
   /// Prepares a fresh instance whose context is set up from this one by SetSubmitInitialConfig,
   /// then queues its search on the thread pool and returns without waiting for it.
   /// </summary>
   public void executeSubmit(string aP0_ParmPalavraParaAvaliar, string aP1_ParmTipPalavra, out string[] aP2_PlrChaves, out short aP3_QtdPalaEnc, out string aP4_IndEstourou) {
      garnorex218 objpabp218;
      objpabp218 = new garnorex218();
      objpabp218.AV10ParmPalavraParaAvaliar = aP0_ParmPalavraParaAvaliar;
      objpabp218.AV11ParmTipPalavra = aP1_ParmTipPalavra;
      objpabp218.AV13PlrChaves = new string [4000] ;
      GX_I = 1 ;
      while ( GX_I <= 4000 )
      {
         objpabp218.AV13PlrChaves[GX_I-1] = "";
         GX_I = (int)(GX_I+1);
      }
      objpabp218.AV14QtdPalaEnc = 0 ;
      objpabp218.AV9IndEstourou = "" ;
      objpabp218.context.SetSubmitInitialConfig(context);
      objpabp218.initialize();
      ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )), objpabp218);
      aP2_PlrChaves=this.AV13PlrChaves;
      aP3_QtdPalaEnc=this.AV14QtdPalaEnc;
      aP4_IndEstourou=this.AV9IndEstourou;
   }

   /// <summary>
   /// Thread-pool callback: any exception from the queued search is written to the event log
   /// instead of escaping the worker thread.
   /// </summary>
   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((garnorex218)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog( "Design", e);
      }
   }

   private void executePrivate() {
      /* GeneXus formulas. */
      new retornaconfiguracaosemelhante(context ).execute(  out  AV12PctMinimoSemelhanca) ;
      // The flag starts as "N" and becomes "S" only when a match arrives after 4000 keys are
      // already stored.
      AV9IndEstourou = "N" ;
      AV14QtdPalaEnc = 0 ;
      // Only the first two characters of the input word decide which letter groups are searched.
      new retornaletrassemelhantes(context ).execute( StringUtil.Substring( AV10ParmPalavraParaAvaliar, 1, 2), ref  AV15SdtRolLetrasSemelhantes) ;
      AV21GXV1 = 1 ;
      while ( AV21GXV1 <= AV15SdtRolLetrasSemelhantes.Count )
      {
         AV16SdtItemLetrasSemelhantes = ((SdtSdtLetras)AV15SdtRolLetrasSemelhantes.Item(AV21GXV1));
         AV17PlrDscInicial = AV16SdtItemLetrasSemelhantes.gxTpr_Letra;
         // Each group gives an inclusive description range, from its letter value up to the
         // trimmed letter plus "z"; for a letter "ca" the cursor reads descriptions from "ca"
         // through "caz".
         AV18PlrDscFinal = StringUtil.Trim( AV16SdtItemLetrasSemelhantes.gxTpr_Letra)+"z";
         /* Using cursor P00HI2 */
         pr_default.execute(0, new Object[] {AV11ParmTipPalavra, AV17PlrDscInicial, AV18PlrDscFinal});
         // Rows are read one at a time while the cursor status is not 101; readNext at the bottom
         // of the loop moves to the next row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A85PlrDes = P00HI2_A85PlrDes[0] ;
            A83PlrTip = P00HI2_A83PlrTip[0] ;
            A84PlrNro = P00HI2_A84PlrNro[0] ;
            // The short minimum is widened to decimal so it can be compared with the similarity
            // score between the input word and this row's description.
            if ( new retornapercentualsemelhancaentrepalavras(context).executeUdp( AV10ParmPalavraParaAvaliar, A85PlrDes) >= Convert.ToDecimal( AV12PctMinimoSemelhanca) )
            {
               if ( AV14QtdPalaEnc < 4000 )
               {
                  AV14QtdPalaEnc = (short)(AV14QtdPalaEnc+1);
                  // The key is the type followed by the number with its padding trimmed; type "A"
                  // and number 123 give "A123".
                  AV8ChaveAux = A83PlrTip + StringUtil.Trim( StringUtil.Str( (decimal)(A84PlrNro), 7, 0));
                  AV13PlrChaves[AV14QtdPalaEnc-1] = AV8ChaveAux;
               }
               else
               {
                  // The break leaves only this group's row loop; the cursor is still closed and
                  // the remaining groups are still queried, and any further match there sets the
                  // flag again.
                  AV9IndEstourou = "S" ;
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
            }
            pr_default.readNext(0);
         }
         // Closing before the next group lets cursor 0 run again with new range parameters.
         pr_default.close(0);
         AV21GXV1 = (int)(AV21GXV1+1);
      }
      cleanup();
   }

   /// <summary>
   /// Runs at the end of executePrivate; only the standalone instance closes connections, then
   /// exitApplication ends the procedure.
   /// </summary>
   public override void cleanup( ){
      CloseOpenCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
      exitApplication();
   }

   protected void CloseOpenCursors()
   {
   }

   public override void initialize( )
   {
      AV15SdtRolLetrasSemelhantes = new GXBaseCollection<SdtSdtLetras>( context, "SdtLetras", "Multiacervo");
      AV16SdtItemLetrasSemelhantes = new SdtSdtLetras(context);
      AV17PlrDscInicial = "";
      AV18PlrDscFinal = "";
      scmdbuf = "";
      // One-element arrays act as the row buffer: getResults writes each fetched row into slot 0,
      // and executePrivate copies it into A85PlrDes, A83PlrTip and A84PlrNro.
      P00HI2_A85PlrDes = new string[] {""} ;
      P00HI2_A83PlrTip = new string[] {""} ;
      P00HI2_A84PlrNro = new int[1] ;
      A85PlrDes = "";
      A83PlrTip = "";
      AV8ChaveAux = "";
      // The buffers are passed in the order getResults fills them, so buf[0], buf[1] and buf[2]
      // are description, type and number.
      pr_default = new DataStoreProvider(context, new garnorex218__default(),
         new Object[][] {
             new Object[] {
            P00HI2_A85PlrDes, P00HI2_A83PlrTip, P00HI2_A84PlrNro
            }
         }
      );
      /* GeneXus formulas. */
      context.Gx_err = 0;
   }

   private short AV12PctMinimoSemelhanca ;
   private short AV14QtdPalaEnc ;
   private int GX_I ;
   private int AV21GXV1 ;
   private int A84PlrNro ;
   private string AV10ParmPalavraParaAvaliar ;
   private string AV11ParmTipPalavra ;
   private string[] AV13PlrChaves ;
   private string AV9IndEstourou ;
   private string[] aP2_PlrChaves ;
   private short aP3_QtdPalaEnc ;
   private string aP4_IndEstourou ;
   private string AV17PlrDscInicial ;
   private string AV18PlrDscFinal ;
   private string scmdbuf ;
   private string A85PlrDes ;
   private string A83PlrTip ;
   private string AV8ChaveAux ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   private string[] P00HI2_A85PlrDes ;
   private string[] P00HI2_A83PlrTip ;
   private int[] P00HI2_A84PlrNro ;
   private GXBaseCollection<SdtSdtLetras> AV15SdtRolLetrasSemelhantes ;
   private SdtSdtLetras AV16SdtItemLetrasSemelhantes ;
}

/// <summary>
/// Describes cursor P00HI2 for the provider: its SQL, its parameter types, and how parameters and
/// columns map to the buffers.
/// </summary>
public class garnorex218__default : DataStoreHelperBase, IDataStoreHelper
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
     // The definitions are kept in a static field and built only on the first call, then shared by
     // every instance.
     if ( def == null )
     {
      Object[] prmP00HI2;
      prmP00HI2 = new Object[] {
      new ParDef("AV11ParmTipPalavra",GXType.Char,1,0) ,
      new ParDef("AV17PlrDscInicial",GXType.Char,40,0) ,
      new ParDef("AV18PlrDscFinal",GXType.Char,40,0)
      };
      // Rows come ordered by type and then by description, and the description bounds are
      // inclusive at both ends.
      def= new CursorDef[] {
          new CursorDef("P00HI2", "SELECT PlrDes, PlrTip, PlrNro FROM T0033 WHERE (PlrTip = :AV11ParmTipPalavra and PlrDes >= :AV17PlrDscInicial) AND (PlrDes <= :AV18PlrDscFinal) ORDER BY PlrTip, PlrDes ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HI2,100, GxCacheFrequency.OFF ,true,false )
      };
   }
}

/// <summary>
/// Copies the current row into the buffers: a 40-character description, a 1-character type and an
/// integer number.
/// </summary>
public void getResults( int cursor ,
                        IFieldGetter rslt ,
                        Object[] buf )
{
   switch ( cursor )
   {
         case 0 :
            ((string[]) buf[0])[0] = rslt.getString(1, 40);
            ((string[]) buf[1])[0] = rslt.getString(2, 1);
            ((int[]) buf[2])[0] = rslt.getInt(3);
            return;
   }
}

public void setParameters( int cursor ,
                           IFieldSetter stmt ,
                           Object[] parms )
{
   switch ( cursor )
   {
         case 0 :
            // Parameter positions follow the placeholders in the SQL: type, lower description
            // bound, upper description bound.
            stmt.SetParameterChar(1, (string)parms[0]);
            stmt.SetParameterChar(2, (string)parms[1]);
            stmt.SetParameterChar(3, (string)parms[2]);
            return;
   }
}

}
}
