/*
 * Formats a numeric entity code and a two-part description into text, then passes them with the
 * other arguments unchanged to pgsp054. It reads no table itself, so it opens no cursor and
 * commits nothing. cleanup only closes connections, and only when the class runs standalone.
 */
using GeneXus;
using System;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Writes one history entry (GST019, through pgsp054) for an entity with a numeric code (a
   /// document, a request): the code goes as text, the log text is the description followed by
   /// its complement (e.g. a reader code), blanks trimmed.
   /// </summary>
   public class pgsp057 : GXProcedure
   {
      public pgsp057( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pgsp057( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// All seven arguments come back as passed, because only the local copies AV15CodEntidade and
      /// AV16DscLog are reformatted.
      /// </summary>
      public void execute( ref string aP0_HstTipEntidade ,
                           ref int aP1_HstCodEntidade ,
                           ref string aP2_UsuCod ,
                           ref string aP3_HstTipOcorrencia ,
                           ref string aP4_HstCodEstacao ,
                           ref string aP5_HstDscLog ,
                           ref string aP6_DscComplemento )
      {
         this.AV8HstTipEntidade = aP0_HstTipEntidade;
         this.AV9HstCodEntidade = aP1_HstCodEntidade;
         this.AV10UsuCod = aP2_UsuCod;
         this.AV11HstTipOcorrencia = aP3_HstTipOcorrencia;
         this.AV12HstCodEstacao = aP4_HstCodEstacao;
         this.AV13HstDscLog = aP5_HstDscLog;
         this.AV14DscComplemento = aP6_DscComplemento;
         initialize();
         executePrivate();
         aP0_HstTipEntidade=this.AV8HstTipEntidade;
         aP1_HstCodEntidade=this.AV9HstCodEntidade;
         aP2_UsuCod=this.AV10UsuCod;
         aP3_HstTipOcorrencia=this.AV11HstTipOcorrencia;
         aP4_HstCodEstacao=this.AV12HstCodEstacao;
         aP5_HstDscLog=this.AV13HstDscLog;
         aP6_DscComplemento=this.AV14DscComplemento;
      }

      void executePrivate( )
      {
         // Str pads the number to six characters and Trim removes that padding; for example, 42
         // becomes "42", not "    42".
         AV15CodEntidade = StringUtil.Trim( StringUtil.Str( (decimal)(AV9HstCodEntidade), 6, 0));
         // The outer Trim removes the joining space when either part is blank. For example, "Loan"
         // and "R001" give "Loan R001", while "Loan" with an empty complement gives "Loan".
         AV16DscLog = StringUtil.Trim( StringUtil.Trim( AV13HstDscLog) + " " + StringUtil.Trim( AV14DscComplemento));
         // pgsp054 runs with this procedure's context and receives the reformatted code and text
         // in place of the raw number and the two separate parts.
         new pgsp054(context ).execute( ref  AV8HstTipEntidade, ref  AV15CodEntidade, ref  AV10UsuCod, ref  AV11HstTipOcorrencia, ref  AV12HstCodEstacao, ref  AV16DscLog) ;
         cleanup();
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      public override void initialize( )
      {
         AV15CodEntidade = "";
         AV16DscLog = "";
         context.Gx_err = 0;
      }

      private int AV9HstCodEntidade ;
      private string AV8HstTipEntidade ;
      private string AV10UsuCod ;
      private string AV11HstTipOcorrencia ;
      private string AV12HstCodEstacao ;
      private string AV13HstDscLog ;
      private string AV14DscComplemento ;
      private string AV15CodEntidade ;
      private string AV16DscLog ;
   }

}
