/*
 * Turns a publication-place name into its numeric code, creating the place when it is not found.
 * The name is trimmed and cut to 30 characters, and garnorex016 derives a second form of it.
 * garnorex213 looks up that form and reports a code and a found flag. garnorex212 is called only
 * when the flag is "N". The code left in AV13CodLocalAuxiliar is returned through execute's out
 * parameter or executeUdp's return value, and executeSubmit runs the same steps on a pool thread.
 */
using System;
using System.Threading;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class trataimportacaolocalpublicacao : GXProcedure
   {
      /// <summary>
      /// Owning its context makes this the main instance, so cleanup closes its connections.
      /// </summary>
      public trataimportacaolocalpublicacao( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context, and cleanup then leaves those connections open.
      /// </summary>
      public trataimportacaolocalpublicacao( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_LpuNom ,
                           out int aP1_LpuCod )
      {
         this.AV10LpuNom = aP0_LpuNom;
         this.AV9LpuCod = 0 ;
         initialize();
         executePrivate();
         aP1_LpuCod=this.AV9LpuCod;
      }

      public int executeUdp( string aP0_LpuNom )
      {
         execute(aP0_LpuNom, out aP1_LpuCod);
         return AV9LpuCod ;
      }

      public void executeSubmit( string aP0_LpuNom ,
                                 out int aP1_LpuCod )
      {
         trataimportacaolocalpublicacao objtrataimportacaolocalpublicacao;
         objtrataimportacaolocalpublicacao = new trataimportacaolocalpublicacao();
         objtrataimportacaolocalpublicacao.AV10LpuNom = aP0_LpuNom;
         objtrataimportacaolocalpublicacao.AV9LpuCod = 0 ;
         objtrataimportacaolocalpublicacao.context.SetSubmitInitialConfig(context);
         objtrataimportacaolocalpublicacao.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objtrataimportacaolocalpublicacao);
         aP1_LpuCod=this.AV9LpuCod;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((trataimportacaolocalpublicacao)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      void executePrivate( )
      {
         // Substring is 1-based here: "  Rio  " becomes "Rio", and a 40-character name keeps its
         // first 30 characters.
         AV12NomLocalPublicacaoTrabalho = StringUtil.Substring( StringUtil.Trim( AV10LpuNom), 1, 30);
         AV9LpuCod = 0;
         // GXt_char1 serves as the out target for garnorex016, and its result is then copied into
         // AV11LpuNomSemA.
         GXt_char1 = AV11LpuNomSemA;
         new garnorex016(context ).execute(  AV12NomLocalPublicacaoTrabalho, 30, out  GXt_char1) ;
         AV11LpuNomSemA = GXt_char1;
         // Defaulting to "N" means the place is created unless garnorex213 reports a match.
         AV8IndJaExiste = "N";
         new garnorex213(context ).execute(  AV11LpuNomSemA, out  AV13CodLocalAuxiliar, out  AV8IndJaExiste) ;
         if ( StringUtil.StrCmp(AV8IndJaExiste, "N") == 0 )
         {
            // All three values are passed by ref, so garnorex212 may change any of them, and the
            // code it leaves in AV13CodLocalAuxiliar is what gets returned.
            new garnorex212(context ).execute(  ref AV12NomLocalPublicacaoTrabalho,  ref AV11LpuNomSemA,  ref AV13CodLocalAuxiliar) ;
         }
         // When the place already exists, the code comes straight from the garnorex213 lookup.
         AV9LpuCod = AV13CodLocalAuxiliar;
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
         AV12NomLocalPublicacaoTrabalho = "";
         AV11LpuNomSemA = "";
         GXt_char1 = "";
         AV8IndJaExiste = "";
         context.Gx_err = 0;
      }

      private int AV9LpuCod ;
      private int AV13CodLocalAuxiliar ;
      private string AV10LpuNom ;
      private string AV12NomLocalPublicacaoTrabalho ;
      private string AV11LpuNomSemA ;
      private string GXt_char1 ;
      private string AV8IndJaExiste ;
      private int aP1_LpuCod ;
   }

}
