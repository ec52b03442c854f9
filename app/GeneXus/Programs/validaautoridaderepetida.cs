/*
 * Checks whether the value entered for a field and subfield matches an existing authority. On a
 * match it reports "S" plus a message carrying that authority's number; otherwise it reports "N"
 * with an empty message. Only a non-blank value in one of the listed field/subfield pairs is
 * checked. The value is converted by pgsp088, cut to 200 characters, passed through garnorex016
 * and looked up by pmap100, which is given an authority number to ignore. execute, executeUdp and
 * executeSubmit all lead to the same executePrivate.
 */
using System;
using GeneXus;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class validaautoridaderepetida : GXProcedure
   {
      /// <summary>
      /// Standalone constructor that owns its context, so cleanup closes that context's
      /// connections.
      /// </summary>
      public validaautoridaderepetida( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public validaautoridaderepetida( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The outputs are cleared before initialize and copied back after executePrivate, so the
      /// caller sees "N" and an empty message unless a match is found.
      /// </summary>
      public void execute( int aP0_ParmNroAutoridadeAIgnorar ,
                           string aP1_ParmNroCampo ,
                           string aP2_ParmCodSubcampo ,
                           string aP3_ParmValConteudo ,
                           out string aP4_ParmTemErro ,
                           out string aP5_ParmMsgErro )
      {
         this.AV19ParmNroAutoridadeAIgnorar = aP0_ParmNroAutoridadeAIgnorar;
         this.AV8ParmNroCampo = aP1_ParmNroCampo;
         this.AV9ParmCodSubcampo = aP2_ParmCodSubcampo;
         this.AV10ParmValConteudo = aP3_ParmValConteudo;
         this.AV11ParmTemErro = "" ;
         this.AV12ParmMsgErro = "" ;
         initialize();
         executePrivate();
         aP4_ParmTemErro=this.AV11ParmTemErro;
         aP5_ParmMsgErro=this.AV12ParmMsgErro;
      }

      /// <summary>
      /// Returns the message and hands the flag back through the out parameter. The message's out
      /// value lands in the private field aP5_ParmMsgErro, which serves only as that target.
      /// </summary>
      public string executeUdp( int aP0_ParmNroAutoridadeAIgnorar ,
                                string aP1_ParmNroCampo ,
                                string aP2_ParmCodSubcampo ,
                                string aP3_ParmValConteudo ,
                                out string aP4_ParmTemErro )
      {
         execute(aP0_ParmNroAutoridadeAIgnorar, aP1_ParmNroCampo, aP2_ParmCodSubcampo, aP3_ParmValConteudo, out aP4_ParmTemErro, out aP5_ParmMsgErro);
         return AV12ParmMsgErro ;
      }

      /// <summary>
      /// Runs the check on a separate thread-pool instance and returns at once. The out values are
      /// read from this instance's own fields, not from the queued object.
      /// </summary>
      public void executeSubmit( int aP0_ParmNroAutoridadeAIgnorar ,
                                 string aP1_ParmNroCampo ,
                                 string aP2_ParmCodSubcampo ,
                                 string aP3_ParmValConteudo ,
                                 out string aP4_ParmTemErro ,
                                 out string aP5_ParmMsgErro )
      {
         validaautoridaderepetida objvalidaautoridaderepetida;
         objvalidaautoridaderepetida = new validaautoridaderepetida();
         objvalidaautoridaderepetida.AV19ParmNroAutoridadeAIgnorar = aP0_ParmNroAutoridadeAIgnorar;
         objvalidaautoridaderepetida.AV8ParmNroCampo = aP1_ParmNroCampo;
         objvalidaautoridaderepetida.AV9ParmCodSubcampo = aP2_ParmCodSubcampo;
         objvalidaautoridaderepetida.AV10ParmValConteudo = aP3_ParmValConteudo;
         objvalidaautoridaderepetida.AV11ParmTemErro = "" ;
         objvalidaautoridaderepetida.AV12ParmMsgErro = "" ;
         objvalidaautoridaderepetida.context.SetSubmitInitialConfig(context);
         objvalidaautoridaderepetida.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture( new System.Threading.WaitCallback( executePrivateCatch ) ), objvalidaautoridaderepetida);
         aP4_ParmTemErro=this.AV11ParmTemErro;
         aP5_ParmMsgErro=this.AV12ParmMsgErro;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((validaautoridaderepetida)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      private void executePrivate( )
      {
         // These defaults, no error and no message, are kept when the value is blank or the
         // field/subfield pair is not one that is checked.
         AV11ParmTemErro = "N";
         AV12ParmMsgErro = "";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10ParmValConteudo)) )
         {
            // The check runs when any pair matches: a field above "130" up to "180" with subfield
            // "a", or "180"/"x", "181"/"z", "182"/"y", "185"/"v". Fields are compared as strings,
            // so "150" with "a" qualifies while "130" with "a" does not.
            if ( ! ( ( ( ( ( ( StringUtil.StrCmp(AV8ParmNroCampo, "130") <= 0 ) || ( StringUtil.StrCmp(AV8ParmNroCampo, "180") > 0 ) || ( StringUtil.StrCmp(AV9ParmCodSubcampo, "a") != 0 ) ) ) && ( ( StringUtil.StrCmp(AV8ParmNroCampo, "180") != 0 ) || ( StringUtil.StrCmp(AV9ParmCodSubcampo, "x") != 0 ) ) ) && ( ( StringUtil.StrCmp(AV8ParmNroCampo, "181") != 0 ) || ( StringUtil.StrCmp(AV9ParmCodSubcampo, "z") != 0 ) ) ) && ( ( ( StringUtil.StrCmp(AV8ParmNroCampo, "182") != 0 ) || ( StringUtil.StrCmp(AV9ParmCodSubcampo, "y") != 0 ) ) && ( ( StringUtil.StrCmp(AV8ParmNroCampo, "185") != 0 ) || ( StringUtil.StrCmp(AV9ParmCodSubcampo, "v") != 0 ) ) ) ) )
            {
               new pgsp088(context ).execute( AV10ParmValConteudo, 1, out AV13TextoAux9999) ;
               // Characters 1 to 200 of the converted text, trimmed, become the identification.
               AV14AtdDesIdentificacao = StringUtil.Trim( StringUtil.Substring( AV13TextoAux9999, 1, 200));
               // The identification and the number 50 go to garnorex016, and its output is passed
               // to pmap100 along with the identification itself.
               new garnorex016(context ).execute(  AV14AtdDesIdentificacao, 50, out AV15AtdValOrdenacao) ;
               // Besides the two texts, pmap100 receives the authority number to ignore and the
               // field. It returns a found number and a flag that is compared with "S" below.
               new pmap100(context ).execute(  AV15AtdValOrdenacao,  AV14AtdDesIdentificacao,  AV19ParmNroAutoridadeAIgnorar,  AV8ParmNroCampo, out  AV17AtdNroAux, out  AV18IndExisteAutoridade) ;
               if ( StringUtil.StrCmp(AV18IndExisteAutoridade, "S") == 0 )
               {
                  AV11ParmTemErro = "S";
                  // The number is shown as Str at width 6, then trimmed, so 42 appears as "42".
                  AV12ParmMsgErro = "Autoridade já existe sob número " + StringUtil.Trim( StringUtil.Str( (decimal)(AV17AtdNroAux), 6, 0));
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance created its own context, then ends through
      /// exitApplication.
      /// </summary>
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
         AV13TextoAux9999 = "";
         AV14AtdDesIdentificacao = "";
         AV15AtdValOrdenacao = "";
         AV18IndExisteAutoridade = "";
         context.Gx_err = 0;
      }

      private int AV19ParmNroAutoridadeAIgnorar ;
      private int AV17AtdNroAux ;
      private string AV8ParmNroCampo ;
      private string AV9ParmCodSubcampo ;
      private string AV12ParmMsgErro ;
      private string AV11ParmTemErro ;
      private string AV13TextoAux9999 ;
      private string AV14AtdDesIdentificacao ;
      private string AV15AtdValOrdenacao ;
      private string AV18IndExisteAutoridade ;
      private string AV10ParmValConteudo ;
      private string aP4_ParmTemErro ;
      private string aP5_ParmMsgErro ;
   }

}
