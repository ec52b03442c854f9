/*
 * Splits a fixed-layout origin-link code string into a document number, a fascicle number and an
 * article number, read from three adjacent slices of the string. Callers use execute to get all
 * three values, executeUdp to get the article number as the return value, or executeSubmit to
 * queue the work on a pool thread. Each path runs initialize before executePrivate, which parses
 * the code and then calls cleanup.
 */
using System;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
 public class desfrangalhaorigemvinculoartigos : GXProcedure
 {
 short AV10ParmNroArtigo ;
 int AV8ParmNroDocumento ;
 int AV9ParmNroFasciculo ;
 string AV11ParmCodOrigemVinculo ;
 int aP1_ParmNroDocumento ;
 int aP2_ParmNroFasciculo ;
 short aP3_ParmNroArtigo ;

 /// <summary>
 /// Used when the procedure runs on its own: it builds its own context, so IsMain is true and
 /// cleanup later closes that context's connections.
 /// </summary>
 public desfrangalhaorigemvinculoartigos( )
 {
 context = new GeneXus.Application.GxContext() ;
 DataStoreUtil.LoadDataStores( context);
 IsMain = true ;
 context.SetDefaultTheme("MultiAcervo") ;
 }

 /// <summary>
 /// Shares the caller's context, so IsMain stays false and cleanup leaves the caller's connections
 /// open.
 /// </summary>
 public desfrangalhaorigemvinculoartigos( IGxContext context )
 {
 this.context = context ;
 IsMain = false ;
 }

 public void release( )
 {
 }

 public void execute( string aP0_ParmCodOrigemVinculo ,
 out int aP1_ParmNroDocumento ,
 out int aP2_ParmNroFasciculo ,
 out short aP3_ParmNroArtigo )
 {
 this.AV11ParmCodOrigemVinculo = aP0_ParmCodOrigemVinculo;
 this.AV8ParmNroDocumento = 0 ;
 this.AV9ParmNroFasciculo = 0 ;
 this.AV10ParmNroArtigo = 0 ;
 initialize();
 executePrivate();
 aP1_ParmNroDocumento=this.AV8ParmNroDocumento;
 aP2_ParmNroFasciculo=this.AV9ParmNroFasciculo;
 aP3_ParmNroArtigo=this.AV10ParmNroArtigo;
 }

 /// <summary>
 /// Returns the article number as the result, reusing execute through the aP3 field.
 /// </summary>
 public short executeUdp( string aP0_ParmCodOrigemVinculo ,
 out int aP1_ParmNroDocumento ,
 out int aP2_ParmNroFasciculo )
 {
 execute(aP0_ParmCodOrigemVinculo, out aP1_ParmNroDocumento, out aP2_ParmNroFasciculo, out aP3_ParmNroArtigo);
 return AV10ParmNroArtigo ;
 }

 public void executeSubmit( string aP0_ParmCodOrigemVinculo ,
 out int aP1_ParmNroDocumento ,
 out int aP2_ParmNroFasciculo ,
 out short aP3_ParmNroArtigo )
 {
 desfrangalhaorigemvinculoartigos objdesfrangalhaorigemvinculoartigos;
 objdesfrangalhaorigemvinculoartigos = new desfrangalhaorigemvinculoartigos();
 objdesfrangalhaorigemvinculoartigos.AV11ParmCodOrigemVinculo = aP0_ParmCodOrigemVinculo;
 objdesfrangalhaorigemvinculoartigos.AV8ParmNroDocumento = 0 ;
 objdesfrangalhaorigemvinculoartigos.AV9ParmNroFasciculo = 0 ;
 objdesfrangalhaorigemvinculoartigos.AV10ParmNroArtigo = 0 ;
 objdesfrangalhaorigemvinculoartigos.context.SetSubmitInitialConfig(context);
 objdesfrangalhaorigemvinculoartigos.initialize();
 // The work runs on a separate instance, configured from this context and passed as the callback's
 // state.
 System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objdesfrangalhaorigemvinculoartigos);
 aP1_ParmNroDocumento=this.AV8ParmNroDocumento;
 aP2_ParmNroFasciculo=this.AV9ParmNroFasciculo;
 aP3_ParmNroArtigo=this.AV10ParmNroArtigo;
 }

 private void executePrivateCatch( object stateInfo )
 {
 try
 {
 ((desfrangalhaorigemvinculoartigos)stateInfo).executePrivate();
 }
 catch ( Exception e )
 {
 // The exception is written to the event log and not rethrown, since an exception left
 // unhandled on a pool thread would end the whole process.
 GXUtil.SaveToEventLog("Design", e);
 }
 }

 void executePrivate( )
 {
 // The slices are contiguous: six characters from position 2, six from 8 (2+6), then two from 14
 // (8+6). For a code whose characters at positions 2 to 7 read "000123", the document number is
 // 123.
 AV8ParmNroDocumento = (int)(NumberUtil.Val( StringUtil.Substring( AV11ParmCodOrigemVinculo, 2, 6), "."));
 AV9ParmNroFasciculo = (int)(NumberUtil.Val( StringUtil.Substring( AV11ParmCodOrigemVinculo, 8, 6), "."));
 // Two digits hold at most 99, so the cast to short cannot overflow.
 AV10ParmNroArtigo = (short)(NumberUtil.Val( StringUtil.Substring( AV11ParmCodOrigemVinculo, 14, 2), "."));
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
 // Clears the error code before each run.
 context.Gx_err = 0 ;
 }

 }

}
