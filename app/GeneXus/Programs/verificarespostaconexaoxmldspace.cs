/*
 * Parses an XML reply string, which might come from a DSpace service, into three outputs: a
 * connect flag, an authentication value and a user's full name. It walks every node in document
 * order. ConsegueConectar becomes "S" when an "okay" node's trimmed value is "true".
 * EstaAutenticado takes the trimmed value of each "authenticated" node, and "fullname" is captured
 * only after that value equals "true". Outputs start empty and stay empty when their nodes are
 * absent.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class verificarespostaconexaoxmldspace : GXProcedure
	{
		public verificarespostaconexaoxmldspace( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public verificarespostaconexaoxmldspace( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_ParmStringRetorno ,
							 out string aP1_ConsegueConectar ,
							 out string aP2_EstaAutenticado ,
							 out string aP3_NomeUsuario )
		{
			this.AV8ParmStringRetorno = aP0_ParmStringRetorno;
			this.AV13ConsegueConectar = "" ;
			this.AV11EstaAutenticado = "" ;
			this.AV12NomeUsuario = "" ;
			initialize();
			executePrivate();
			aP1_ConsegueConectar=this.AV13ConsegueConectar;
			aP2_EstaAutenticado=this.AV11EstaAutenticado;
			aP3_NomeUsuario=this.AV12NomeUsuario;
		}

		/// <summary>
		/// Writes the name into the private aP3_NomeUsuario field and also returns it, so callers
		/// get three values.
		/// </summary>
		public string executeUdp( string aP0_ParmStringRetorno ,
								  out string aP1_ConsegueConectar ,
								  out string aP2_EstaAutenticado )
		{
			execute(aP0_ParmStringRetorno, out aP1_ConsegueConectar, out aP2_EstaAutenticado, out aP3_NomeUsuario);
			return AV12NomeUsuario ;
		}

		public void executeSubmit( string aP0_ParmStringRetorno ,
								   out string aP1_ConsegueConectar ,
								   out string aP2_EstaAutenticado ,
								   out string aP3_NomeUsuario )
		{
			verificarespostaconexaoxmldspace objverificarespostaconexaoxmldspace;
			objverificarespostaconexaoxmldspace = new verificarespostaconexaoxmldspace();
			objverificarespostaconexaoxmldspace.AV8ParmStringRetorno = aP0_ParmStringRetorno;
			objverificarespostaconexaoxmldspace.AV13ConsegueConectar = "" ;
			objverificarespostaconexaoxmldspace.AV11EstaAutenticado = "" ;
			objverificarespostaconexaoxmldspace.AV12NomeUsuario = "" ;
			objverificarespostaconexaoxmldspace.context.SetSubmitInitialConfig(context);
			objverificarespostaconexaoxmldspace.initialize();
			// The outs below are read from this instance, not the queued one, so they hold only
			// its current fields.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objverificarespostaconexaoxmldspace);
			aP1_ConsegueConectar=this.AV13ConsegueConectar;
			aP2_EstaAutenticado=this.AV11EstaAutenticado;
			aP3_NomeUsuario=this.AV12NomeUsuario;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((verificarespostaconexaoxmldspace)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// The reader is created in initialize, which must run first or this call has no
			// reader.
			AV10XMLReader.OpenFromString( AV8ParmStringRetorno);
			while ( AV10XMLReader.Read() != 0 )
			{
				if ( ( StringUtil.StrCmp(StringUtil.Trim( AV10XMLReader.LocalName), "okay") == 0 ) )
				{
					if ( ( StringUtil.StrCmp(StringUtil.Trim( AV10XMLReader.Value), "true") == 0 ) )
					{
						// A value other than "true" leaves this empty; it is never set to "N".
						AV13ConsegueConectar = "S" ;
					}
				}
				if ( ( StringUtil.StrCmp(StringUtil.Trim( AV10XMLReader.LocalName), "authenticated") == 0 ) )
				{
					// A later "authenticated" node overwrites an earlier one, and the name check
					// below uses the latest value.
					AV11EstaAutenticado = StringUtil.Trim( AV10XMLReader.Value) ;
				}
				// The check runs per node, so a "fullname" node that comes before "authenticated"
				// is skipped. For example, with "okay" true, "authenticated" true and then
				// "fullname" " Guest ", the outputs are "S", "true" and "Guest".
				if ( ( StringUtil.StrCmp(AV11EstaAutenticado, "true") == 0 ) )
				{
					if ( ( StringUtil.StrCmp(StringUtil.Trim( AV10XMLReader.LocalName), "fullname") == 0 ) )
					{
						AV12NomeUsuario = StringUtil.Trim( AV10XMLReader.Value) ;
					}
				}
			}
			AV10XMLReader.Close();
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
			// The reader is given the application's physical path.
			AV10XMLReader = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath());
			context.Gx_err = 0;
		}

		private string AV12NomeUsuario ;
		private string AV13ConsegueConectar ;
		private string AV11EstaAutenticado ;
		private string AV8ParmStringRetorno ;
		private string aP1_ConsegueConectar ;
		private string aP2_EstaAutenticado ;
		private string aP3_NomeUsuario ;
		private GeneXus.XML.GXXMLReader AV10XMLReader ;
	}

}
