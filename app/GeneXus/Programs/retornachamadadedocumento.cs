/*
 * Returns a document's call number as a single trimmed text. executePrivate calls
 * retornachamadadivididaejuntodedocumento, which gives both the joined call number and its parts.
 * Only the joined text is kept, and the parts are discarded. No cursor is opened here, so cleanup
 * only closes connections when this instance owns its context.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Returns the call number (shelf mark) of a document as one text: subject class, author code,
   /// complement and other indications joined, as retornachamadadivididaejuntodedocumento builds them
   /// from the catalogue subfields.
   /// </summary>
   public class retornachamadadedocumento : GXProcedure
   {
      public retornachamadadedocumento( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         // Only a standalone instance sets the default theme. A nested instance uses whatever its
         // caller's context already has.
         context.SetDefaultTheme("MultiAcervo");
      }

      public retornachamadadedocumento( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void execute( int aP0_ParmNroDocumento ,
                           out string aP1_DscChamada )
      {
         this.AV8ParmNroDocumento = aP0_ParmNroDocumento;
         this.AV9DscChamada = "" ;
         initialize();
         executePrivate();
         aP1_DscChamada=this.AV9DscChamada;
      }

      public string executeUdp( int aP0_ParmNroDocumento )
      {
         // executeUdp offers the same lookup as a return value. The out target is a field, and
         // AV9DscChamada holds the same text that is returned.
         execute(aP0_ParmNroDocumento, out aP1_DscChamada);
         return AV9DscChamada ;
      }

      void executePrivate( )
      {
         new retornachamadadivididaejuntodedocumento(context ).execute(  AV8ParmNroDocumento, out  AV9DscChamada, out  AV10DocCodAssunto, out  AV11CodAutor, out  AV12DscComplemento, out  AV13DscOutrasIndicacoes) ;
         // Trim removes leading and trailing spaces that the joined parts may leave behind.
         AV9DscChamada = StringUtil.Trim( AV9DscChamada);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that created its own context closes the connections. A nested call
         // leaves its caller's connections open.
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
         // These receive the separate parts of the call number. Nothing reads them after the call.
         AV10DocCodAssunto = "";
         AV11CodAutor = "";
         AV12DscComplemento = "";
         AV13DscOutrasIndicacoes = "";
         context.Gx_err = 0;
      }

      private int AV8ParmNroDocumento ;
      private string AV9DscChamada ;
      private string aP1_DscChamada ;
      private string AV10DocCodAssunto ;
      private string AV11CodAutor ;
      private string AV12DscComplemento ;
      private string AV13DscOutrasIndicacoes ;
      private IGxDataStore dsDefault ;
   }


}
