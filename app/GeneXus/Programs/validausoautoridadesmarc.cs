/*
 * Decides whether an authority record may be used in a given field and subfield of a bibliographic
 * record, and returns a permission flag and a message. execute copies the parameters into fields,
 * initialize resets the working state, and executePrivate runs the check and sets the outputs
 * before cleanup. A configuration call can turn the check off, and then use is permitted.
 * Otherwise a built-in table maps an authority field code to a star-separated list of allowed
 * field-plus-subfield codes. Authorities whose field is not in the table are permitted, and listed
 * ones are permitted only for the codes in their list.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public class validausoautoridadesmarc : GXProcedure
	{
		/// <summary>
		/// Standalone entry that owns a new context and its data stores, so IsMain is true and
		/// cleanup closes the connections.
		/// </summary>
		public validausoautoridadesmarc( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested call that shares the caller's context; IsMain false keeps cleanup from closing
		/// connections the caller still uses.
		/// </summary>
		public validausoautoridadesmarc( IGxContext context )
		{
			this.context = context;	
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The outputs start as not permitted with an empty message, then take the values
		/// executePrivate leaves in the fields.
		/// </summary>
		public void execute( int aP0_ParmNroAutoridade ,
                           string aP1_ParmCodCampoRegistroBibliografico ,
                           string aP2_ParmCodSubcampoRegistroBibliografico ,
                           out bool aP3_ParmIndUsoPermitido ,
                           out string aP4_ParmDscMensagemErro )
		{
			this.AV8ParmNroAutoridade = aP0_ParmNroAutoridade;
			this.AV9ParmCodCampoRegistroBibliografico = aP1_ParmCodCampoRegistroBibliografico;
			this.AV10ParmCodSubcampoRegistroBibliografico = aP2_ParmCodSubcampoRegistroBibliografico;
			this.AV11ParmIndUsoPermitido = false ;
			this.AV12ParmDscMensagemErro = "" ;
			initialize();
			executePrivate();
			aP3_ParmIndUsoPermitido=this.AV11ParmIndUsoPermitido;
			aP4_ParmDscMensagemErro=this.AV12ParmDscMensagemErro;
		}

		/// <summary>
		/// Returns the message as the function result, while the message out parameter is written
		/// into the aP4 field.
		/// </summary>
		public string executeUdp( int aP0_ParmNroAutoridade ,
                                  string aP1_ParmCodCampoRegistroBibliografico ,
                                  string aP2_ParmCodSubcampoRegistroBibliografico ,
                                  out bool aP3_ParmIndUsoPermitido )
		{
			execute(aP0_ParmNroAutoridade, aP1_ParmCodCampoRegistroBibliografico, aP2_ParmCodSubcampoRegistroBibliografico, out aP3_ParmIndUsoPermitido, out aP4_ParmDscMensagemErro);
			return AV12ParmDscMensagemErro ;
		}

		public void executeSubmit( int aP0_ParmNroAutoridade ,
                                   string aP1_ParmCodCampoRegistroBibliografico ,
                                   string aP2_ParmCodSubcampoRegistroBibliografico ,
                                   out bool aP3_ParmIndUsoPermitido ,
                                   out string aP4_ParmDscMensagemErro )
		{
			validausoautoridadesmarc objvalidausoautoridadesmarc;
			objvalidausoautoridadesmarc = new validausoautoridadesmarc();
			objvalidausoautoridadesmarc.AV8ParmNroAutoridade = aP0_ParmNroAutoridade;
			objvalidausoautoridadesmarc.AV9ParmCodCampoRegistroBibliografico = aP1_ParmCodCampoRegistroBibliografico;
			objvalidausoautoridadesmarc.AV10ParmCodSubcampoRegistroBibliografico = aP2_ParmCodSubcampoRegistroBibliografico;
			objvalidausoautoridadesmarc.AV11ParmIndUsoPermitido = false ;
			objvalidausoautoridadesmarc.AV12ParmDscMensagemErro = "" ;
			// The queued instance gets its own context seeded from this one, and it is initialized
			// here before it is queued.
			objvalidausoautoridadesmarc.context.SetSubmitInitialConfig(context);
			objvalidausoautoridadesmarc.initialize();
			// Runs a separate instance on the thread pool. A failure of the queued run is
			// written to the event log and not rethrown.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objvalidausoautoridadesmarc);
			aP3_ParmIndUsoPermitido=this.AV11ParmIndUsoPermitido;
			aP4_ParmDscMensagemErro=this.AV12ParmDscMensagemErro;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((validausoautoridadesmarc)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// These defaults mean any path that sets no result leaves use refused with the generic
			// message.
			AV11ParmIndUsoPermitido = false;
			AV12ParmDscMensagemErro = "Erro relacionamento campos MARC";
			AV18IndPodeProsseguir = true;
			// When the configuration says not to validate, use is permitted and every later step
			// is skipped.
			new retornaconfiguracao_rlc_autori(context ).execute(  out  AV23IndValidarRelacionamento) ;
			if ( ! AV23IndValidarRelacionamento )
			{
				AV18IndPodeProsseguir = false;
				AV11ParmIndUsoPermitido = true;
			}
			if ( AV18IndPodeProsseguir )
			{
				S111 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
			}
			if ( AV18IndPodeProsseguir )
			{
				// Looks up the authority's name and field code. A code that is blank after a
				// right-trim refuses use.
				new pmap089(context ).execute(  AV8ParmNroAutoridade, out  AV16NomAutoridade, out  AV15CodCampoAutoridade) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15CodCampoAutoridade)) )
				{
					AV18IndPodeProsseguir = false;
					AV11ParmIndUsoPermitido = false;
					AV12ParmDscMensagemErro = "Autoridade não possui identificação de campo";
				}
			}
			if ( AV18IndPodeProsseguir )
			{
				// Scans each restriction entry. For example, authority field 130 with field 630
				// and subfield a builds 630a, which is in 630a*730a*830a, so use is permitted.
				// With 650 and a, 650a is absent and use is refused. Authority field 100 matches
				// no key and is permitted.
				AV31GXV1 = 1;
				while ( AV31GXV1 <= AV13SdtRolCamposComRestricao.Count )
				{
					AV14SdtItemCamposComRestricao = ((SdtSdtTrabalhoGenericoCampoLongo)AV13SdtRolCamposComRestricao.Item(AV31GXV1));
					AV17IndEncontrouCampo = false;
					if ( StringUtil.StrCmp(AV15CodCampoAutoridade, StringUtil.Trim( AV14SdtItemCamposComRestricao.gxTpr_Valchave)) == 0 )
					{
						AV17IndEncontrouCampo = true;
						AV26RolTextos = AV14SdtItemCamposComRestricao.gxTpr_Valconteudo;
						// Splits the list on * into AV25VetTextos, with the piece count in
						// AV24QtdTextos. The error outputs are not checked.
						new pgsp060(context ).execute(  AV26RolTextos,  "*", out  AV25VetTextos, out  AV24QtdTextos, out  AV27TemErro, out  Gx_msg) ;
						AV20IndEncontrouSubcampo = false;
						AV21CodigoCampoComSubcampo = AV9ParmCodCampoRegistroBibliografico + AV10ParmCodSubcampoRegistroBibliografico;
						AV28i = 1;
						while ( AV28i <= AV24QtdTextos )
						{
							if ( StringUtil.StrCmp(AV21CodigoCampoComSubcampo, StringUtil.Trim( AV25VetTextos[AV28i-1])) == 0 )
							{
								AV20IndEncontrouSubcampo = true;
								// Setting the index to the count makes the following increment end
								// the loop after the first match.
								AV28i = (short)(AV24QtdTextos);
							}
							AV28i = (short)(AV28i+1);
						}
						if ( ! AV20IndEncontrouSubcampo )
						{
							AV18IndPodeProsseguir = false;
							AV11ParmIndUsoPermitido = false;
							AV12ParmDscMensagemErro = "A autoridade do tipo " + AV15CodCampoAutoridade + " não pode ser usada em campos " + AV21CodigoCampoComSubcampo + " de registros bibliográficos";
						}
						else
						{
							// Both outcomes clear IndPodeProsseguir, so later entries cannot
							// override the decision made for the matching key.
							AV18IndPodeProsseguir = false;
							AV11ParmIndUsoPermitido = true;
							AV12ParmDscMensagemErro = "";
						}
					}
					if ( AV18IndPodeProsseguir )
					{
						// This branch is reached only while no key has matched, so the field
						// counts as unrestricted and use is permitted.
						if ( ! AV17IndEncontrouCampo )
						{
							AV11ParmIndUsoPermitido = true;
							AV12ParmDscMensagemErro = "";
						}
					}
					AV31GXV1 = (int)(AV31GXV1+1);
				}
			}
			cleanup();
		}

		/// <summary>
		/// Rebuilds the restriction table. It clears the list, then adds one entry keyed by
		/// authority field 130 whose content lists the allowed field-plus-subfield codes separated
		/// by *.
		/// </summary>
		protected void S111( )
		{
			AV13SdtRolCamposComRestricao.Clear();
			AV14SdtItemCamposComRestricao = new SdtSdtTrabalhoGenericoCampoLongo(context);
			AV14SdtItemCamposComRestricao.gxTpr_Valchave = "130";
			AV14SdtItemCamposComRestricao.gxTpr_Valconteudo = "630a*730a*830a";
			AV13SdtRolCamposComRestricao.Add(AV14SdtItemCamposComRestricao, 0);
		}

		/// <summary>
		/// Connections are closed only when this instance owns the context.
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

		/// <summary>
		/// Must run before executePrivate. It creates the restriction list and a 100-slot text
		/// array of empty strings that the split writes into, and it clears the context error code.
		/// </summary>
		public override void initialize( )
		{
			AV16NomAutoridade = "";
			AV15CodCampoAutoridade = "";
			AV13SdtRolCamposComRestricao = new GXBaseCollection<SdtSdtTrabalhoGenericoCampoLongo>( context, "SdtTrabalhoGenericoCampoLongo", "Multiacervo");
			AV14SdtItemCamposComRestricao = new SdtSdtTrabalhoGenericoCampoLongo(context);
			AV26RolTextos = "";
			AV25VetTextos = new string[100] ;
			GX_I = 1;
			while ( GX_I <= 100 )
			{
				AV25VetTextos[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV27TemErro = "";
			Gx_msg = "";
			AV21CodigoCampoComSubcampo = "";
			context.Gx_err = 0;
		}

		/// <summary>
		/// Short index over the split pieces, compared against the int piece count.
		/// </summary>
		private short AV28i ;
		private int AV8ParmNroAutoridade ;
		private int AV31GXV1 ;
		private int AV24QtdTextos ;
		private int GX_I ;
		private string AV9ParmCodCampoRegistroBibliografico ;
		private string AV10ParmCodSubcampoRegistroBibliografico ;
		private string AV12ParmDscMensagemErro ;
		private string AV16NomAutoridade ;
		private string AV15CodCampoAutoridade ;
		private string AV26RolTextos ;
		private string[] AV25VetTextos ;
		private string AV27TemErro ;
		private string Gx_msg ;
		private string AV21CodigoCampoComSubcampo ;
		private bool AV11ParmIndUsoPermitido ;
		private bool AV18IndPodeProsseguir ;
		private bool AV23IndValidarRelacionamento ;
		private bool returnInSub ;
		private bool AV17IndEncontrouCampo ;
		private bool AV20IndEncontrouSubcampo ;
		private bool aP3_ParmIndUsoPermitido ;
		private string aP4_ParmDscMensagemErro ;
		private GXBaseCollection<SdtSdtTrabalhoGenericoCampoLongo> AV13SdtRolCamposComRestricao ;
		private SdtSdtTrabalhoGenericoCampoLongo AV14SdtItemCamposComRestricao ;
	}

}
