/*
 * Builds the ancestor chain of an archival document: the starting document and each parent above
 * it go into one shared collection, each tagged with its depth in NroOrganizacao. The starting
 * document's title is read from T0008 only on the first call, at level 0. Each call then asks
 * retornadocumentoarquivisticopai for the parent, adds it with a title from
 * retornatitulosubtitulodedocumento, and calls itself on the parent, passing the level and the
 * collection by reference. When no parent is found, the innermost call appends '>' markers to each
 * item's Dscnivel and sorts the collection on NroOrganizacao.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace GeneXus.Programs
{
   public class retornaestruturacompletaascendentededocumentoarquivistico : GXProcedure
   {
      public retornaestruturacompletaascendentededocumentoarquivistico( )
      {
         // Standalone entry: builds its own context and loads the data stores, and IsMain true
         // makes cleanup close the connections afterwards.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");
      }

      public retornaestruturacompletaascendentededocumentoarquivistico( IGxContext context )
      {
         // Nested entry, used by the recursive call: it shares the caller's context, and IsMain
         // false keeps cleanup from closing that context's connections.
         this.context = context;
         IsMain = false;
      dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Inputs are copied to fields before initialize, and the ref values are copied back after
      /// executePrivate, so the caller sees the raised level and the grown collection, including
      /// items added by deeper recursive calls.
      /// </summary>
      public void execute( int aP0_ParmNroDocumento ,
                           ref int aP1_NivelAtual ,
                           ref GXBaseCollection<SdtSdtEstruturaDocumentoArquivistico> aP2_SdtRolDocumentosArquivisticos )
      {
         this.AV12ParmNroDocumento = aP0_ParmNroDocumento;
         this.AV11NivelAtual = aP1_NivelAtual;
         this.AV14SdtRolDocumentosArquivisticos = aP2_SdtRolDocumentosArquivisticos;
         initialize();
         executePrivate();
         aP1_NivelAtual=this.AV11NivelAtual;
         aP2_SdtRolDocumentosArquivisticos=this.AV14SdtRolDocumentosArquivisticos;
      }

      /// <summary>
      /// Function-style wrapper that runs execute and returns the resulting collection instead of
      /// handing it back by reference.
      /// </summary>
      public GXBaseCollection<SdtSdtEstruturaDocumentoArquivistico> executeUdp( int aP0_ParmNroDocumento ,
                                                                                ref int aP1_NivelAtual )
      {
         execute(aP0_ParmNroDocumento, ref aP1_NivelAtual, ref aP2_SdtRolDocumentosArquivisticos);
         return AV14SdtRolDocumentosArquivisticos ;
      }

      /// <summary>
      /// Runs the work on a thread-pool thread with a fresh instance that gets the inputs and the
      /// caller's submit configuration; this method returns without waiting for it.
      /// </summary>
      public void executeSubmit( int aP0_ParmNroDocumento ,
                                 ref int aP1_NivelAtual ,
                                 ref GXBaseCollection<SdtSdtEstruturaDocumentoArquivistico> aP2_SdtRolDocumentosArquivisticos )
      {
         retornaestruturacompletaascendentededocumentoarquivistico objretornaestruturacompletaascendentededocumentoarquivistico;
         objretornaestruturacompletaascendentededocumentoarquivistico = new retornaestruturacompletaascendentededocumentoarquivistico();
         objretornaestruturacompletaascendentededocumentoarquivistico.AV12ParmNroDocumento = aP0_ParmNroDocumento;
         objretornaestruturacompletaascendentededocumentoarquivistico.AV11NivelAtual = aP1_NivelAtual;
         objretornaestruturacompletaascendentededocumentoarquivistico.AV14SdtRolDocumentosArquivisticos = aP2_SdtRolDocumentosArquivisticos;
         objretornaestruturacompletaascendentededocumentoarquivistico.context.SetSubmitInitialConfig(context);
         objretornaestruturacompletaascendentededocumentoarquivistico.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornaestruturacompletaascendentededocumentoarquivistico);
         aP1_NivelAtual=this.AV11NivelAtual;
         aP2_SdtRolDocumentosArquivisticos=this.AV14SdtRolDocumentosArquivisticos;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((retornaestruturacompletaascendentededocumentoarquivistico)stateInfo).executePrivate();
         }
         catch ( Exception exception )
         {
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", exception);
         }
      }

      void executePrivate( )
      {
         // Only the first call adds the starting document itself; recursive calls enter with a
         // level of at least 1, and their document was already added as a parent by the call
         // above.
         if ( AV11NivelAtual == 0 )
         {
            /* Using cursor P01GJ2 */
            pr_default.execute(0, new Object[] {AV12ParmNroDocumento});
            // Status 101 marks that no further rows remain; the break after the first row keeps
            // this to at most one item.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A5DocNro = P01GJ2_A5DocNro[0];
               A500DocDesL1Ti = P01GJ2_A500DocDesL1Ti[0];
               AV13SdtItemDocumentosArquivisticos = new SdtSdtEstruturaDocumentoArquivistico(context);
               AV13SdtItemDocumentosArquivisticos.gxTpr_Docnro = A5DocNro;
               AV13SdtItemDocumentosArquivisticos.gxTpr_Doctitulo = StringUtil.Trim( A500DocDesL1Ti);
               // The starting document gets level 0 here, because the level is raised only after
               // this block.
               AV13SdtItemDocumentosArquivisticos.gxTpr_Nroorganizacao = AV11NivelAtual;
               AV14SdtRolDocumentosArquivisticos.Add(AV13SdtItemDocumentosArquivisticos, 0);
               break;
            }
            pr_default.close(0);
         }
         // Each step up the chain raises the level by one, so a parent is tagged one higher than
         // its child.
         AV11NivelAtual = (int)(AV11NivelAtual+1);
         new retornadocumentoarquivisticopai(context ).execute( AV12ParmNroDocumento, out  AV8DocNro) ;
         // A parent number of 0 or less ends the recursion and takes the else branch.
         if ( AV8DocNro > 0 )
         {
            AV13SdtItemDocumentosArquivisticos = new SdtSdtEstruturaDocumentoArquivistico(context);
            AV13SdtItemDocumentosArquivisticos.gxTpr_Docnro = AV8DocNro;
            GXt_char1 = "";
            new retornatitulosubtitulodedocumento(context ).execute( AV8DocNro, out  GXt_char1) ;
            AV13SdtItemDocumentosArquivisticos.gxTpr_Doctitulo = GXt_char1;
            AV13SdtItemDocumentosArquivisticos.gxTpr_Nroorganizacao = AV11NivelAtual;
            AV14SdtRolDocumentosArquivisticos.Add(AV13SdtItemDocumentosArquivisticos, 0);
            // Recursion on the parent; the ref arguments bring the raised level and the grown
            // collection back, and the chain stops only where no positive parent number is
            // returned.
            new retornaestruturacompletaascendentededocumentoarquivistico(context ).execute( AV8DocNro, ref  AV11NivelAtual, ref  AV14SdtRolDocumentosArquivisticos) ;
         }
         else
         {
            // Reached only in the innermost call, once every ancestor is in the collection. Each
            // item gets Count minus its level '>' marks: for document A with parent B and
            // grandparent C, Count is 3 and the levels are 0, 1 and 2, so A gets '>>>', B '>>' and
            // C '>'.
            AV19GXV1 = 1;
            while ( AV19GXV1 <= AV14SdtRolDocumentosArquivisticos.Count )
            {
               // Collection items are indexed from 1, which matches the loop bounds.
               AV13SdtItemDocumentosArquivisticos = ((SdtSdtEstruturaDocumentoArquivistico)AV14SdtRolDocumentosArquivisticos.Item(AV19GXV1));
               AV15x = (short)(AV14SdtRolDocumentosArquivisticos.Count-AV13SdtItemDocumentosArquivisticos.gxTpr_Nroorganizacao);
               AV10i = 1;
               while ( AV10i <= AV15x )
               {
                  // The marker grows by one '>' per pass; Trim removes only white space, so
                  // earlier marks are kept.
                  AV13SdtItemDocumentosArquivisticos.gxTpr_Dscnivel = StringUtil.Trim( AV13SdtItemDocumentosArquivisticos.gxTpr_Dscnivel) + ">";
                  AV10i = (short)(AV10i+1);
               }
               AV19GXV1 = (int)(AV19GXV1+1);
            }
            // Orders the items by level, from the starting document at level 0 to the topmost
            // ancestor at the highest level.
            AV14SdtRolDocumentosArquivisticos.Sort("NroOrganizacao");
         }
         // cleanup runs at the end of every call, recursive ones included.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         scmdbuf = "";
         // These one-element buffers receive each fetched row. The same arrays are registered with
         // the DataStoreProvider below, which is how the row values reach executePrivate.
         P01GJ2_A5DocNro = new int[1] ;
         P01GJ2_A500DocDesL1Ti = new string[] {""} ;
         A500DocDesL1Ti = "";
         AV13SdtItemDocumentosArquivisticos = new SdtSdtEstruturaDocumentoArquivistico(context);
         GXt_char1 = "";
         pr_default = new DataStoreProvider(context, new retornaestruturacompletaascendentededocumentoarquivistico__default(),
            new Object[][] {
                new Object[] {
               P01GJ2_A5DocNro, P01GJ2_A500DocDesL1Ti
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV15x ;
      private short AV10i ;
      private int AV12ParmNroDocumento ;
      private int AV11NivelAtual ;
      private int A5DocNro ;
      private int AV8DocNro ;
      private int AV19GXV1 ;
      private string scmdbuf ;
      private string A500DocDesL1Ti ;
      private string GXt_char1 ;
      private IGxDataStore dsDefault ;
      private int aP1_NivelAtual ;
      private IDataStoreProvider pr_default ;
      private int[] P01GJ2_A5DocNro ;
      private string[] P01GJ2_A500DocDesL1Ti ;
      private GXBaseCollection<SdtSdtEstruturaDocumentoArquivistico> aP2_SdtRolDocumentosArquivisticos ;
      private GXBaseCollection<SdtSdtEstruturaDocumentoArquivistico> AV14SdtRolDocumentosArquivisticos ;
      private SdtSdtEstruturaDocumentoArquivistico AV13SdtItemDocumentosArquivisticos ;
   }

   /// <summary>
   /// Data-access helper for the procedure: it supplies the single cursor, binds its parameter and
   /// copies each fetched row into the shared buffers.
   /// </summary>
   public class retornaestruturacompletaascendentededocumentoarquivistico__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Cursor definitions are static: they are built on first use and then shared by every helper
      /// instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( ( def == null ) )
         {
            Object[] prmP01GJ2;
            prmP01GJ2 = new Object[] {
            new Object[] {"AV12ParmNroDocumento",GXType.Int32,6,0}
            };
            // Select by DocNro; the :AV12ParmNroDocumento placeholder is bound in setParameters.
            def= new CursorDef[] {
                new CursorDef("P01GJ2", "SELECT DocNro, DocDesL1Ti FROM T0008 WHERE DocNro = :AV12ParmNroDocumento ORDER BY DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GJ2,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 goes to the DocNro buffer and column 2, read up to 250 characters, goes
               // to the title buffer, in the order of the select list.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 250);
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
                  // Binds the document number as the first and only parameter of the query.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
