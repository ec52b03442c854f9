/*
 * Checks catalog fields whose tag lies between "600" and "651" and reports a subdivision that the
 * field's main authority does not allow. For each such field, executePrivate gathers the field's
 * subfields by sequence and repetition number. Subfield "a" gives the main authority code, and
 * every other subfield with a non-blank entity code adds a subdivision code. The allowed
 * subdivisions are read through cursor P01OQ2, filtered by the main code and by field and subfield
 * numbers that S111 fetches once from pmap092, and each informed code is matched against them. A
 * failure sets the flag to "S" and builds a message with names from pmap089.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class validarelacionamentoassuntoprincipalcomsubdivisao : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and sets IsMain, so that cleanup closes its
      /// connections.
      /// </summary>
      public validarelacionamentoassuntoprincipalcomsubdivisao( )
      {
         context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
         /* Start optimized path */
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
         /* End optimized path */
      }

      /// <summary>
      /// Nested use: shares the caller's context, whose connections cleanup leaves open.
      /// </summary>
      public validarelacionamentoassuntoprincipalcomsubdivisao( IGxContext context )
      {
         this.context = context;
         IsMain = false;
		 dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Gives back an error flag, "N" or "S", and a message that is a single space when no
      /// conflict is found.
      /// </summary>
      public void execute( GXBaseCollection<SdtSdtCamposParaCatalogacaoDocumentos> aP0_ParmSdtRolCampos ,
                           GXBaseCollection<SdtSdtSubcamposParaCatalogacaoDocumentos> aP1_ParmSdtRolSubcampos ,
                           out string aP2_ParmIndTemErro ,
                           out string aP3_ParmMsgErro )
      {
         this.AV10ParmSdtRolCampos = aP0_ParmSdtRolCampos;
         this.AV11ParmSdtRolSubcampos = aP1_ParmSdtRolSubcampos;
         this.AV12ParmIndTemErro = "" ;
         this.AV13ParmMsgErro = "" ;
         initialize();
         executePrivate();
         aP2_ParmIndTemErro=this.AV12ParmIndTemErro;
         aP3_ParmMsgErro=this.AV13ParmMsgErro;
      }

      /// <summary>
      /// Returns the message and passes the flag through its out parameter.
      /// </summary>
      public string executeUdp( GXBaseCollection<SdtSdtCamposParaCatalogacaoDocumentos> aP0_ParmSdtRolCampos ,
                                GXBaseCollection<SdtSdtSubcamposParaCatalogacaoDocumentos> aP1_ParmSdtRolSubcampos ,
                                out string aP2_ParmIndTemErro )
      {
         execute(aP0_ParmSdtRolCampos, aP1_ParmSdtRolSubcampos, out aP2_ParmIndTemErro, out aP3_ParmMsgErro);
         return AV13ParmMsgErro ;
      }

      /// <summary>
      /// Runs the check on a new instance on a thread-pool worker and returns at once, so the flag
      /// and message out values are assigned before the queued check has run.
      /// </summary>
      public void executeSubmit( GXBaseCollection<SdtSdtCamposParaCatalogacaoDocumentos> aP0_ParmSdtRolCampos ,
                                 GXBaseCollection<SdtSdtSubcamposParaCatalogacaoDocumentos> aP1_ParmSdtRolSubcampos ,
                                 out string aP2_ParmIndTemErro ,
                                 out string aP3_ParmMsgErro )
      {
         validarelacionamentoassuntoprincipalcomsubdivisao objvalidarelacionamentoassuntoprincipalcomsubdivisao;
         objvalidarelacionamentoassuntoprincipalcomsubdivisao = new validarelacionamentoassuntoprincipalcomsubdivisao();
         objvalidarelacionamentoassuntoprincipalcomsubdivisao.AV10ParmSdtRolCampos = aP0_ParmSdtRolCampos;
         objvalidarelacionamentoassuntoprincipalcomsubdivisao.AV11ParmSdtRolSubcampos = aP1_ParmSdtRolSubcampos;
         objvalidarelacionamentoassuntoprincipalcomsubdivisao.AV12ParmIndTemErro = "" ;
         objvalidarelacionamentoassuntoprincipalcomsubdivisao.AV13ParmMsgErro = "" ;
         objvalidarelacionamentoassuntoprincipalcomsubdivisao.context.SetSubmitInitialConfig(context);
         objvalidarelacionamentoassuntoprincipalcomsubdivisao.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objvalidarelacionamentoassuntoprincipalcomsubdivisao);
         aP2_ParmIndTemErro=this.AV12ParmIndTemErro;
         aP3_ParmMsgErro=this.AV13ParmMsgErro;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((validarelacionamentoassuntoprincipalcomsubdivisao) stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      void executePrivate( )
      {
         // Defaults for a run with no conflict.
         AV12ParmIndTemErro = "N";
         AV13ParmMsgErro = " ";
         // Reset so that pmap092 is called at most once per run, on the first field that has a
         // main authority.
         AV19IndJaObteveSequencia780 = false;
         if ( StringUtil.StrCmp(AV12ParmIndTemErro, "N") == 0 )
         {
            AV34GXV1 = 1;
            while ( AV34GXV1 <= AV10ParmSdtRolCampos.Count )
            {
               AV8SdtItemCampos = ((SdtSdtCamposParaCatalogacaoDocumentos)AV10ParmSdtRolCampos.Item(AV34GXV1));
               // Tags are compared as strings, so for three-digit tags "600" through "651" pass.
               // For example, "650" passes and "655" does not, and all other fields are skipped.
               if ( ( StringUtil.StrCmp(AV8SdtItemCampos.gxTpr_Nroetiqueta, "600") >= 0 ) && ( StringUtil.StrCmp(AV8SdtItemCampos.gxTpr_Nroetiqueta, "651") <= 0 ) )
               {
                  // Both values restart for each field, so codes from one field never carry into
                  // the next.
                  AV15QtdSubdivisoesInformadas = 0;
                  AV14CodAutoridadePrincipal = 0;
                  AV35GXV2 = 1;
                  while ( AV35GXV2 <= AV11ParmSdtRolSubcampos.Count )
                  {
                     AV9SdtItemSubcampos = (SdtSdtSubcamposParaCatalogacaoDocumentos)((SdtSdtSubcamposParaCatalogacaoDocumentos)AV11ParmSdtRolSubcampos.Item(AV35GXV2));
                     // A subfield belongs to the current field only when both its sequence number
                     // and its repetition number match the field's.
                     if ( ( AV9SdtItemSubcampos.gxTpr_Nroseqcampo == AV8SdtItemCampos.gxTpr_Nrosequencia ) && ( AV9SdtItemSubcampos.gxTpr_Nrorepcampo == AV8SdtItemCampos.gxTpr_Nrorepeticao ) )
                     {
                        // Subfields whose entity code is blank after trimming trailing spaces are
                        // ignored.
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9SdtItemSubcampos.gxTpr_Codentidade)) )
                        {
                           if ( StringUtil.StrCmp(AV9SdtItemSubcampos.gxTpr_Codsubcampo, "a") == 0 )
                           {
                              // When several "a" subfields carry a code, the last one wins. The
                              // text is parsed with NumberUtil.Val and cast to int, and a result
                              // not above zero skips the check for this field.
                              AV14CodAutoridadePrincipal = (int)(NumberUtil.Val( AV9SdtItemSubcampos.gxTpr_Codentidade, "."));
                           }
                           else
                           {
                              // The count is incremented first and then used minus one as the
                              // index, so codes fill the 99-element array from index 0.
                              AV15QtdSubdivisoesInformadas = (short)(AV15QtdSubdivisoesInformadas+1);
                              AV16Vt1CodAutoridadeSubdivisao[AV15QtdSubdivisoesInformadas-1] = (int)(NumberUtil.Val( AV9SdtItemSubcampos.gxTpr_Codentidade, "."));
                           }
                        }
                     }
                     AV35GXV2 = (int)(AV35GXV2+1);
                  }
                  if ( AV14CodAutoridadePrincipal > 0 )
                  {
                     // Fills AV17NroCampo780x and AV18NroSubcampo780x before the cursor needs them
                     // as filters.
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                     // Counts the allowed-list rows read below, restarting for each field.
                     AV27QtdSubdivisoesHabilitadas = 0;
                     /* Using cursor P01OQ2 */
                     pr_default.execute(0, new Object[] {AV14CodAutoridadePrincipal, AV17NroCampo780x, AV18NroSubcampo780x});
                     while ( (pr_default.getStatus(0) != 101) )
                     {
                        A261SatNroSeqS = P01OQ2_A261SatNroSeqS[0];
                        A259CatNroSeqC = P01OQ2_A259CatNroSeqC[0];
                        A255AtdNro = P01OQ2_A255AtdNro[0];
                        A264SatValRecu = P01OQ2_A264SatValRecu[0];
                        A262SatNroRepS = P01OQ2_A262SatNroRepS[0];
                        A260CatNroRepC = P01OQ2_A260CatNroRepC[0];
                        AV27QtdSubdivisoesHabilitadas = (short)(AV27QtdSubdivisoesHabilitadas+1);
                        // Each row's SatValRecu text is parsed into the 999-element allowed list,
                        // in cursor order.
                        AV29Vt2CodAutoridadeHabilitada[AV27QtdSubdivisoesHabilitadas-1] = (int)(NumberUtil.Val( A264SatValRecu, "."));
                        pr_default.readNext(0);
                     }
                     pr_default.close(0);
                     // With no allowed rows, the field passes unchecked whatever subdivisions it
                     // carries.
                     if ( AV27QtdSubdivisoesHabilitadas > 0 )
                     {
                        AV20i = 1;
                        // Each informed subdivision must appear somewhere in the allowed list. For
                        // example, informed [10, 20] against allowed [20, 30, 10] finds both, and
                        // the flag stays "N".
                        while ( AV20i <= AV15QtdSubdivisoesInformadas )
                        {
                           AV24IndAchou = false;
                           AV30k = 1;
                           while ( AV30k <= AV27QtdSubdivisoesHabilitadas )
                           {
                              // Set inside the inner loop so that, once the loop ends, it still
                              // holds the informed code for the message.
                              AV31NroAutoridadeSubdivisao = AV16Vt1CodAutoridadeSubdivisao[AV20i-1];
                              if ( AV16Vt1CodAutoridadeSubdivisao[AV20i-1] == AV29Vt2CodAutoridadeHabilitada[AV30k-1] )
                              {
                                 AV24IndAchou = true;
                                 // Setting k to the count makes the following increment end the
                                 // inner loop at the first match.
                                 AV30k = AV27QtdSubdivisoesHabilitadas;
                              }
                              AV30k = (short)(AV30k+1);
                           }
                           if ( ! AV24IndAchou )
                           {
                              AV12ParmIndTemErro = "S";
                              // pmap089 is called twice, first with the subdivision code and then
                              // with the main code. Each time its name output, trimmed, goes into
                              // the message "Subdivisão <name> não pode ser usada no assunto
                              // <name>".
                              new pmap089(context ).execute(  AV31NroAutoridadeSubdivisao, out  AV26NomAutoridade, out  AV25CodCampo) ;
                              AV13ParmMsgErro = "Subdivisão " + StringUtil.Trim( AV26NomAutoridade);
                              new pmap089(context ).execute(  AV14CodAutoridadePrincipal, out  AV26NomAutoridade, out  AV25CodCampo) ;
                              AV13ParmMsgErro = AV13ParmMsgErro + " não pode ser usada no assunto " + StringUtil.Trim( AV26NomAutoridade);
                              // Ends the check of this field at its first disallowed subdivision.
                              // The outer loop still goes on to later fields, so a later failing
                              // field replaces the message while the flag stays "S".
                              AV20i = AV15QtdSubdivisoesInformadas;
                           }
                           AV20i = (short)(AV20i+1);
                        }
                     }
                  }
               }
               AV34GXV1 = (int)(AV34GXV1+1);
            }
         }
         cleanup();
      }

      /// <summary>
      /// Calls pmap092 with "AUT", "780" and "x" to get the field and subfield numbers used as
      /// cursor filters, and keeps them for the rest of the run through the flag.
      /// </summary>
      protected void S111( )
      {
         /* 'OBTEMSEQUENCIA780' Routine */
         if ( ! AV19IndJaObteveSequencia780 )
         {
            new pmap092(context ).execute(  "AUT",  "780",  "x", out  AV17NroCampo780x, out  AV18NroSubcampo780x) ;
            AV19IndJaObteveSequencia780 = true;
         }
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only a standalone instance closes connections, because a shared context belongs to the
         // caller.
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
         AV8SdtItemCampos = new SdtSdtCamposParaCatalogacaoDocumentos(context);
         AV9SdtItemSubcampos = new SdtSdtSubcamposParaCatalogacaoDocumentos(context);
         // Holds the informed subdivision codes of the current field.
         AV16Vt1CodAutoridadeSubdivisao = new int [99] ;
         scmdbuf = "";
         P01OQ2_A261SatNroSeqS = new short[1] ;
         P01OQ2_A259CatNroSeqC = new short[1] ;
         P01OQ2_A255AtdNro = new int[1] ;
         P01OQ2_A264SatValRecu = new string[] {""} ;
         P01OQ2_A262SatNroRepS = new short[1] ;
         P01OQ2_A260CatNroRepC = new short[1] ;
         A264SatValRecu = "";
         // Holds the allowed subdivision codes read for the current main authority.
         AV29Vt2CodAutoridadeHabilitada = new int [999] ;
         AV26NomAutoridade = "";
         AV25CodCampo = "";
         // Binds cursor 0's six result buffers. Each buffer has one element, overwritten on every
         // fetched row.
         pr_default = new DataStoreProvider(context, new validarelacionamentoassuntoprincipalcomsubdivisao__default(),
            new Object[][] {
                new Object[] {
               P01OQ2_A261SatNroSeqS, P01OQ2_A259CatNroSeqC, P01OQ2_A255AtdNro, P01OQ2_A264SatValRecu, P01OQ2_A262SatNroRepS, P01OQ2_A260CatNroRepC
               }
            }
         );
         /* Execute Start event if defined. */
         context.Gx_err = 0;
      }

      private short AV15QtdSubdivisoesInformadas ;
      private short AV27QtdSubdivisoesHabilitadas ;
      private short AV17NroCampo780x ;
      private short AV18NroSubcampo780x ;
      private short A261SatNroSeqS ;
      private short A259CatNroSeqC ;
      private short A262SatNroRepS ;
      private short A260CatNroRepC ;
      private short AV20i ;
      private short AV30k ;
      private int AV34GXV1 ;
      private int AV14CodAutoridadePrincipal ;
      private int AV35GXV2 ;
      private int[] AV16Vt1CodAutoridadeSubdivisao ;
      private int A255AtdNro ;
      private int[] AV29Vt2CodAutoridadeHabilitada ;
      private int AV31NroAutoridadeSubdivisao ;
      private string AV13ParmMsgErro ;
      private string AV12ParmIndTemErro ;
      private string scmdbuf ;
      private string A264SatValRecu ;
      private string AV26NomAutoridade ;
      private string AV25CodCampo ;
      private bool AV19IndJaObteveSequencia780 ;
      private bool returnInSub ;
      private bool AV24IndAchou ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P01OQ2_A261SatNroSeqS ;
      private short[] P01OQ2_A259CatNroSeqC ;
      private int[] P01OQ2_A255AtdNro ;
      private string[] P01OQ2_A264SatValRecu ;
      private short[] P01OQ2_A262SatNroRepS ;
      private short[] P01OQ2_A260CatNroRepC ;
      private string aP2_ParmIndTemErro ;
      private string aP3_ParmMsgErro ;
      private GXBaseCollection<SdtSdtCamposParaCatalogacaoDocumentos> AV10ParmSdtRolCampos ;
      private GXBaseCollection<SdtSdtSubcamposParaCatalogacaoDocumentos> AV11ParmSdtRolSubcampos ;
      private SdtSdtCamposParaCatalogacaoDocumentos AV8SdtItemCampos ;
      private SdtSdtSubcamposParaCatalogacaoDocumentos AV9SdtItemSubcampos ;
   }

}
