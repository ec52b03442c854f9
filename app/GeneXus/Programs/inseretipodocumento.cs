/*
 * Checks with cursor 0 whether a document type of the given code exists. Only when none does, it
 * inserts the type with cursor 1, marks T0001 changed in the smart cache and commits. When the
 * code exists, nothing is written or committed. initialize must run first, because it obtains the
 * Default data store and builds the provider.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
namespace GeneXus.Programs
{
   /// <summary>
   /// Adds a document type (T0001) with its description and its copy-required, copies-allowed, publication-mode and tombo-number marks, unless a type of that code is already there (then it is left as it is).
   /// </summary>
   public class inseretipodocumento : GXProcedure
   {
      public inseretipodocumento( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public inseretipodocumento( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_TidCod ,
                           string aP1_TidDes ,
                           string aP2_TidIndExigeExemplar ,
                           string aP3_IndPermiteCadastrarExemplar ,
                           string aP4_IndModoPublicacao ,
                           string aP5_IndNroTombo )
      {
         this.AV8TidCod = aP0_TidCod;
         this.AV9TidDes = aP1_TidDes;
         this.AV10TidIndExigeExemplar = aP2_TidIndExigeExemplar;
         this.AV11IndPermiteCadastrarExemplar = aP3_IndPermiteCadastrarExemplar;
         this.AV12IndModoPublicacao = aP4_IndModoPublicacao;
         this.AV13IndNroTombo = aP5_IndNroTombo;
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         /* Using cursor P00W52 */
         pr_default.execute(0, new Object[] {AV8TidCod});
         // Status 101 means the lookup found no row, so the code is free.
         AV14IndExiste = (pr_default.getStatus(0) != 101);
         // The lookup is closed before the insert runs.
         pr_default.close(0);
         if ( ! AV14IndExiste )
         {
            /* Using cursor P00W53 */
            pr_default.execute(1, new Object[] {AV8TidCod, AV9TidDes, AV10TidIndExigeExemplar, AV11IndPermiteCadastrarExemplar, AV12IndModoPublicacao, AV13IndNroTombo});
            pr_default.close(1);
            // Marks T0001 changed so that cached queries on document types are read again.
            dsDefault.SmartCacheProvider.SetUpdated("T0001");
            // The commit happens only on the insert path.
            context.CommitDataStores("inseretipodocumento",pr_default);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            // Connections are closed only when this instance created its own context.
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // The Default store is fetched here rather than in the constructors, so it exists
         // whichever way the procedure is created.
         dsDefault = context.GetDataStore("Default");
         P00W52_A1TidCod = new string[] {""} ;
         // Cursor 0 fills P00W52_A1TidCod. The insert returns nothing, so its buffer list is
         // empty.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.inseretipodocumento__default(),
            new Object[][] {
                new Object[] {P00W52_A1TidCod}
               ,new Object[] {}
            }
         );
         context.Gx_err = 0;
      }

      private string AV8TidCod ;
      private string AV9TidDes ;
      private string AV10TidIndExigeExemplar ;
      private string AV11IndPermiteCadastrarExemplar ;
      private string AV12IndModoPublicacao ;
      private string AV13IndNroTombo ;
      private bool AV14IndExiste ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00W52_A1TidCod ;
   }
}
