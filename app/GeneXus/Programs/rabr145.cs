/*
 * Passes 28 filter and layout parameters on to another procedure that is loaded by name,
 * "oabr145", and copies back whatever values that procedure leaves in them. execute runs the work
 * on the calling thread and writes the results back through its ref parameters. executeSubmit
 * copies the parameters into a new instance and queues that instance's run on the thread pool.
 * Both paths call initialize before executePrivate. executePrivate packs the AV fields into an
 * object array, invokes the loaded class's execute method with this instance's context, unpacks
 * the array into the fields, and then closes connections if this instance owns its context.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   /// <summary>
   /// Holds no logic of its own beyond moving values between ref parameters, the AV fields and the
   /// argument array handed to the loaded procedure.
   /// </summary>
   public class rabr145 : GXProcedure {
      /// <summary>
      /// Builds a private context and loads its data stores. IsMain is true, so cleanup closes this
      /// context's connections when the run ends. executeSubmit relies on this constructor for its
      /// queued instance.
      /// </summary>
      public rabr145( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Reuses the caller's context. IsMain is false, so cleanup leaves that context's connections
      /// open for the caller to manage.
      /// </summary>
      public rabr145( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry. Every parameter is read on the way in and overwritten on the way out,
      /// so a caller sees any value the loaded procedure changed.
      /// </summary>
      public void execute( ref DateTime aP0_DatAquisIni ,
                           ref DateTime aP1_DatAquisFim ,
                           ref int aP2_DocNroIni ,
                           ref int aP3_DocNroFim ,
                           ref int aP4_NroTomIni ,
                           ref int aP5_NroTomFim ,
                           ref string aP6_CodAssuIni ,
                           ref string aP7_CodAssuFim ,
                           ref string aP8_CodAutoIni ,
                           ref string aP9_CodAutoFim ,
                           ref string aP10_TidCodFiltro ,
                           ref string aP11_RolTombos ,
                           ref short aP12_UndCod ,
                           ref short aP13_QtdEtqSalt ,
                           ref short aP14_NroColIni ,
                           ref string aP15_IndNovoReg ,
                           ref string aP16_Baixados ,
                           ref int aP17_QtdEtqImpr ,
                           ref string aP18_TipOrdem ,
                           ref string aP19_IndOrdemSaida ,
                           ref string aP20_IndTamEtiqueta ,
                           ref string aP21_IndSelLombadaIndiv ,
                           ref string aP22_IndSelIdentIndiv ,
                           ref string aP23_IndSelBolsoIndiv ,
                           ref string aP24_TipLayoutAgrupada ,
                           ref short aP25_QtdCopiasIdent ,
                           ref short aP26_QtdCopiasBolso ,
                           ref short aP27_ParQtdLinAjusteEtiqueta )
      {
         // Each argument goes into its AV field, because executePrivate builds the argument array
         // from these fields rather than from the parameters.
         this.AV2DatAqui = aP0_DatAquisIni;
         this.AV3DatAqui = aP1_DatAquisFim;
         this.AV4DocNroI = aP2_DocNroIni;
         this.AV5DocNroF = aP3_DocNroFim;
         this.AV6NroTomI = aP4_NroTomIni;
         this.AV7NroTomF = aP5_NroTomFim;
         this.AV8CodAssu = aP6_CodAssuIni;
         this.AV9CodAssu = aP7_CodAssuFim;
         this.AV10CodAut = aP8_CodAutoIni;
         this.AV11CodAut = aP9_CodAutoFim;
         this.AV12TidCod = aP10_TidCodFiltro;
         this.AV13RolTom = aP11_RolTombos;
         this.AV14UndCod = aP12_UndCod;
         this.AV15QtdEtq = aP13_QtdEtqSalt;
         this.AV16NroCol = aP14_NroColIni;
         this.AV17IndNov = aP15_IndNovoReg;
         this.AV18Baixad = aP16_Baixados;
         this.AV19QtdEtq = aP17_QtdEtqImpr;
         this.AV20TipOrd = aP18_TipOrdem;
         this.AV21IndOrd = aP19_IndOrdemSaida;
         this.AV22IndTam = aP20_IndTamEtiqueta;
         this.AV23IndSel = aP21_IndSelLombadaIndiv;
         this.AV24IndSel = aP22_IndSelIdentIndiv;
         this.AV25IndSel = aP23_IndSelBolsoIndiv;
         this.AV26TipLay = aP24_TipLayoutAgrupada;
         this.AV27QtdCop = aP25_QtdCopiasIdent;
         this.AV28QtdCop = aP26_QtdCopiasBolso;
         this.AV29ParQtd = aP27_ParQtdLinAjusteEtiqueta;
         // initialize clears the context error code before the run, so a code left by earlier work
         // on a shared context is not taken for this run's result.
         initialize();
         executePrivate();
         // executePrivate may have replaced the fields with values read back from the argument
         // array; copying them out here returns those values through the ref parameters.
         aP0_DatAquisIni=this.AV2DatAqui;
         aP1_DatAquisFim=this.AV3DatAqui;
         aP2_DocNroIni=this.AV4DocNroI;
         aP3_DocNroFim=this.AV5DocNroF;
         aP4_NroTomIni=this.AV6NroTomI;
         aP5_NroTomFim=this.AV7NroTomF;
         aP6_CodAssuIni=this.AV8CodAssu;
         aP7_CodAssuFim=this.AV9CodAssu;
         aP8_CodAutoIni=this.AV10CodAut;
         aP9_CodAutoFim=this.AV11CodAut;
         aP10_TidCodFiltro=this.AV12TidCod;
         aP11_RolTombos=this.AV13RolTom;
         aP12_UndCod=this.AV14UndCod;
         aP13_QtdEtqSalt=this.AV15QtdEtq;
         aP14_NroColIni=this.AV16NroCol;
         aP15_IndNovoReg=this.AV17IndNov;
         aP16_Baixados=this.AV18Baixad;
         aP17_QtdEtqImpr=this.AV19QtdEtq;
         aP18_TipOrdem=this.AV20TipOrd;
         aP19_IndOrdemSaida=this.AV21IndOrd;
         aP20_IndTamEtiqueta=this.AV22IndTam;
         aP21_IndSelLombadaIndiv=this.AV23IndSel;
         aP22_IndSelIdentIndiv=this.AV24IndSel;
         aP23_IndSelBolsoIndiv=this.AV25IndSel;
         aP24_TipLayoutAgrupada=this.AV26TipLay;
         aP25_QtdCopiasIdent=this.AV27QtdCop;
         aP26_QtdCopiasBolso=this.AV28QtdCop;
         aP27_ParQtdLinAjusteEtiqueta=this.AV29ParQtd;
      }

      /// <summary>
      /// Asynchronous entry: it returns as soon as the work is queued and does not wait for it to
      /// finish.
      /// </summary>
      public void executeSubmit( ref DateTime aP0_DatAquisIni ,
                                 ref DateTime aP1_DatAquisFim ,
                                 ref int aP2_DocNroIni ,
                                 ref int aP3_DocNroFim ,
                                 ref int aP4_NroTomIni ,
                                 ref int aP5_NroTomFim ,
                                 ref string aP6_CodAssuIni ,
                                 ref string aP7_CodAssuFim ,
                                 ref string aP8_CodAutoIni ,
                                 ref string aP9_CodAutoFim ,
                                 ref string aP10_TidCodFiltro ,
                                 ref string aP11_RolTombos ,
                                 ref short aP12_UndCod ,
                                 ref short aP13_QtdEtqSalt ,
                                 ref short aP14_NroColIni ,
                                 ref string aP15_IndNovoReg ,
                                 ref string aP16_Baixados ,
                                 ref int aP17_QtdEtqImpr ,
                                 ref string aP18_TipOrdem ,
                                 ref string aP19_IndOrdemSaida ,
                                 ref string aP20_IndTamEtiqueta ,
                                 ref string aP21_IndSelLombadaIndiv ,
                                 ref string aP22_IndSelIdentIndiv ,
                                 ref string aP23_IndSelBolsoIndiv ,
                                 ref string aP24_TipLayoutAgrupada ,
                                 ref short aP25_QtdCopiasIdent ,
                                 ref short aP26_QtdCopiasBolso ,
                                 ref short aP27_ParQtdLinAjusteEtiqueta )
      {
         rabr145 objrabr145;
         // The parameterless constructor gives the queued instance its own context with IsMain set
         // to true. Its run therefore does not share connections with this caller, and it closes
         // its own connections in cleanup.
         objrabr145 = new rabr145();
         objrabr145.AV2DatAqui = aP0_DatAquisIni;
         objrabr145.AV3DatAqui = aP1_DatAquisFim;
         objrabr145.AV4DocNroI = aP2_DocNroIni;
         objrabr145.AV5DocNroF = aP3_DocNroFim;
         objrabr145.AV6NroTomI = aP4_NroTomIni;
         objrabr145.AV7NroTomF = aP5_NroTomFim;
         objrabr145.AV8CodAssu = aP6_CodAssuIni;
         objrabr145.AV9CodAssu = aP7_CodAssuFim;
         objrabr145.AV10CodAut = aP8_CodAutoIni;
         objrabr145.AV11CodAut = aP9_CodAutoFim;
         objrabr145.AV12TidCod = aP10_TidCodFiltro;
         objrabr145.AV13RolTom = aP11_RolTombos;
         objrabr145.AV14UndCod = aP12_UndCod;
         objrabr145.AV15QtdEtq = aP13_QtdEtqSalt;
         objrabr145.AV16NroCol = aP14_NroColIni;
         objrabr145.AV17IndNov = aP15_IndNovoReg;
         objrabr145.AV18Baixad = aP16_Baixados;
         objrabr145.AV19QtdEtq = aP17_QtdEtqImpr;
         objrabr145.AV20TipOrd = aP18_TipOrdem;
         objrabr145.AV21IndOrd = aP19_IndOrdemSaida;
         objrabr145.AV22IndTam = aP20_IndTamEtiqueta;
         objrabr145.AV23IndSel = aP21_IndSelLombadaIndiv;
         objrabr145.AV24IndSel = aP22_IndSelIdentIndiv;
         objrabr145.AV25IndSel = aP23_IndSelBolsoIndiv;
         objrabr145.AV26TipLay = aP24_TipLayoutAgrupada;
         objrabr145.AV27QtdCop = aP25_QtdCopiasIdent;
         objrabr145.AV28QtdCop = aP26_QtdCopiasBolso;
         objrabr145.AV29ParQtd = aP27_ParQtdLinAjusteEtiqueta;
         // initialize is called here on the new instance because executePrivateCatch goes straight
         // to executePrivate.
         objrabr145.initialize();
         // The queued instance runs on a pool thread. Its exceptions are caught and logged in
         // executePrivateCatch, so they never reach this caller.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objrabr145.executePrivateCatch));
         // These values come from this instance's fields, not from the queued instance's, so
         // anything the queued run produces never reaches the caller through these parameters.
         aP0_DatAquisIni=this.AV2DatAqui;
         aP1_DatAquisFim=this.AV3DatAqui;
         aP2_DocNroIni=this.AV4DocNroI;
         aP3_DocNroFim=this.AV5DocNroF;
         aP4_NroTomIni=this.AV6NroTomI;
         aP5_NroTomFim=this.AV7NroTomF;
         aP6_CodAssuIni=this.AV8CodAssu;
         aP7_CodAssuFim=this.AV9CodAssu;
         aP8_CodAutoIni=this.AV10CodAut;
         aP9_CodAutoFim=this.AV11CodAut;
         aP10_TidCodFiltro=this.AV12TidCod;
         aP11_RolTombos=this.AV13RolTom;
         aP12_UndCod=this.AV14UndCod;
         aP13_QtdEtqSalt=this.AV15QtdEtq;
         aP14_NroColIni=this.AV16NroCol;
         aP15_IndNovoReg=this.AV17IndNov;
         aP16_Baixados=this.AV18Baixad;
         aP17_QtdEtqImpr=this.AV19QtdEtq;
         aP18_TipOrdem=this.AV20TipOrd;
         aP19_IndOrdemSaida=this.AV21IndOrd;
         aP20_IndTamEtiqueta=this.AV22IndTam;
         aP21_IndSelLombadaIndiv=this.AV23IndSel;
         aP22_IndSelIdentIndiv=this.AV24IndSel;
         aP23_IndSelBolsoIndiv=this.AV25IndSel;
         aP24_TipLayoutAgrupada=this.AV26TipLay;
         aP25_QtdCopiasIdent=this.AV27QtdCop;
         aP26_QtdCopiasBolso=this.AV28QtdCop;
         aP27_ParQtdLinAjusteEtiqueta=this.AV29ParQtd;
      }

      /// <summary>
      /// Entry point for the thread pool. The exception is written to the event log and not
      /// rethrown, since an exception left unhandled on a pool thread would end the whole process.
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

      /// <summary>
      /// Shared body of both entry points: build the arguments, run the loaded procedure, read the
      /// results back, and clean up.
      /// </summary>
      private void executePrivate( )
      {
         // The element order must match the parameter order of the loaded execute method. Index 0
         // is the start acquisition date, index 12 is UndCod, and index 27 is the last short, 28
         // elements in all. The readback below depends on the same positions.
         args = new Object[]{AV2DatAqui, AV3DatAqui, AV4DocNroI, AV5DocNroF, AV6NroTomI, AV7NroTomF, AV8CodAssu, AV9CodAssu, AV10CodAut, AV11CodAut, AV12TidCod, AV13RolTom, AV14UndCod, AV15QtdEtq, AV16NroCol, AV17IndNov, AV18Baixad, AV19QtdEtq, AV20TipOrd, AV21IndOrd, AV22IndTam, AV23IndSel, AV24IndSel, AV25IndSel, AV26TipLay, AV27QtdCop, AV28QtdCop, AV29ParQtd} ;
         // The target class is resolved by name at run time and built with this instance's
         // context, so it works against the same data stores. The args array is handed over so
         // that values the callee changes can be read back from it.
         GeneXus.Metadata.ClassLoader.Execute("oabr145","GeneXus.Programs.oabr145", new Object[] {context}, "execute", args );
         // The readback is skipped when the array is missing or its size is not 28, and the fields
         // keep the values they had before the call.
         if ( args != null && args.Length == 28 )
         {
            // Each cast unboxes the element to its field's exact type. A boxed short at index 12
            // must be read as short; if an int were stored there, the cast would throw
            // InvalidCastException.
            AV2DatAqui = (DateTime)(args[0]) ;
            AV3DatAqui = (DateTime)(args[1]) ;
            AV4DocNroI = (int)(args[2]) ;
            AV5DocNroF = (int)(args[3]) ;
            AV6NroTomI = (int)(args[4]) ;
            AV7NroTomF = (int)(args[5]) ;
            AV8CodAssu = (string)(args[6]) ;
            AV9CodAssu = (string)(args[7]) ;
            AV10CodAut = (string)(args[8]) ;
            AV11CodAut = (string)(args[9]) ;
            AV12TidCod = (string)(args[10]) ;
            AV13RolTom = (string)(args[11]) ;
            AV14UndCod = (short)(args[12]) ;
            AV15QtdEtq = (short)(args[13]) ;
            AV16NroCol = (short)(args[14]) ;
            AV17IndNov = (string)(args[15]) ;
            AV18Baixad = (string)(args[16]) ;
            AV19QtdEtq = (int)(args[17]) ;
            AV20TipOrd = (string)(args[18]) ;
            AV21IndOrd = (string)(args[19]) ;
            AV22IndTam = (string)(args[20]) ;
            AV23IndSel = (string)(args[21]) ;
            AV24IndSel = (string)(args[22]) ;
            AV25IndSel = (string)(args[23]) ;
            AV26TipLay = (string)(args[24]) ;
            AV27QtdCop = (short)(args[25]) ;
            AV28QtdCop = (short)(args[26]) ;
            AV29ParQtd = (short)(args[27]) ;
         }
         // Called only when the block above finishes without an exception. If the loaded procedure
         // or a cast throws, this line is never reached.
         cleanup();
      }

      /// <summary>
      /// Releases resources after a run. Connections are closed only when this instance created its
      /// own context, so a context lent in by a caller stays usable.
      /// </summary>
      protected void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      /// <summary>
      /// Empty: this procedure opens no cursors of its own.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets only the error code. Fields keep the values set by execute or executeSubmit, which
      /// is why those methods assign the fields before calling this.
      /// </summary>
      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      /// <summary>
      /// Working copies of the 28 parameters. They are the only channel between the entry points,
      /// executePrivate and the argument array.
      /// </summary>
      private short AV14UndCod ;
      private short AV15QtdEtq ;
      private short AV16NroCol ;
      private short AV27QtdCop ;
      private short AV28QtdCop ;
      private short AV29ParQtd ;
      private int AV4DocNroI ;
      private int AV5DocNroF ;
      private int AV6NroTomI ;
      private int AV7NroTomF ;
      private int AV19QtdEtq ;
      private string AV8CodAssu ;
      private string AV9CodAssu ;
      private string AV10CodAut ;
      private string AV11CodAut ;
      private string AV12TidCod ;
      private string AV13RolTom ;
      private string AV17IndNov ;
      private string AV18Baixad ;
      private string AV20TipOrd ;
      private string AV21IndOrd ;
      private string AV22IndTam ;
      private string AV23IndSel ;
      private string AV24IndSel ;
      private string AV25IndSel ;
      private string AV26TipLay ;
      private DateTime AV2DatAqui ;
      private DateTime AV3DatAqui ;
      /// <summary>
      /// Default data store of the context, taken when the instance is constructed.
      /// </summary>
      private IGxDataStore dsDefault ;
      private DateTime aP0_DatAquisIni ;
      private DateTime aP1_DatAquisFim ;
      private int aP2_DocNroIni ;
      private int aP3_DocNroFim ;
      private int aP4_NroTomIni ;
      private int aP5_NroTomFim ;
      private string aP6_CodAssuIni ;
      private string aP7_CodAssuFim ;
      private string aP8_CodAutoIni ;
      private string aP9_CodAutoFim ;
      private string aP10_TidCodFiltro ;
      private string aP11_RolTombos ;
      private short aP12_UndCod ;
      private short aP13_QtdEtqSalt ;
      private short aP14_NroColIni ;
      private string aP15_IndNovoReg ;
      private string aP16_Baixados ;
      private int aP17_QtdEtqImpr ;
      private string aP18_TipOrdem ;
      private string aP19_IndOrdemSaida ;
      private string aP20_IndTamEtiqueta ;
      private string aP21_IndSelLombadaIndiv ;
      private string aP22_IndSelIdentIndiv ;
      private string aP23_IndSelBolsoIndiv ;
      private string aP24_TipLayoutAgrupada ;
      private short aP25_QtdCopiasIdent ;
      private short aP26_QtdCopiasBolso ;
      private short aP27_ParQtdLinAjusteEtiqueta ;
      /// <summary>
      /// The argument array of the most recent run, kept as a field between the call to the loaded
      /// procedure and the readback into the AV fields.
      /// </summary>
      private Object[] args ;
   }

}
