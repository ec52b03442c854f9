/*
 * Normalizes a directory path so it ends with a separator. The path is trimmed, and "/" is
 * appended unless its last character is already "/" or "\". The value goes in and comes back
 * through the same ref parameter, or as the return of executeUdp.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	public class pgsp191 : GXProcedure
	{
		public pgsp191( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( (GeneXus.Application.GxContext)context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pgsp191( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The path is both input and output: the caller's variable is replaced with the normalized
		/// value.
		/// </summary>
		public void execute( ref string aP0_Caminho )
		{
			this.AV8Caminho = aP0_Caminho;
			initialize();
			executePrivate();
			aP0_Caminho=this.AV8Caminho;
		}

		public string executeUdp( string aP0_Caminho )
		{
			execute(ref aP0_Caminho);
			return AV8Caminho ;
		}

		public void executeSubmit( ref string aP0_Caminho )
		{
			pgsp191 objpgsp191;
			objpgsp191 = new pgsp191();
			objpgsp191.AV8Caminho = aP0_Caminho;
			objpgsp191.context.SetSubmitInitialConfig(context);
			objpgsp191.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgsp191);
			aP0_Caminho=this.AV8Caminho;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				pgsp191 obj;
				obj = (pgsp191) stateInfo;
				obj.executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			AV8Caminho = StringUtil.Trim( AV8Caminho);
			AV9Tam = (short)(StringUtil.Len( AV8Caminho));
			// StringUtil positions are 1-based, so starting at the trimmed length returns the last
			// character.
			AV10Caracter = StringUtil.Substring( AV8Caminho, AV9Tam, 1);
			// Both separators are accepted. For example, " C:\dados " becomes "C:\dados" with last
			// character "s" and then "C:\dados/", while "C:\dados\" and "/tmp/" are returned only
			// trimmed.
			if ( ( StringUtil.StrCmp(AV10Caracter, "/") != 0 ) && ( StringUtil.StrCmp(AV10Caracter, "\\") != 0 ) )
			{
				AV8Caminho = StringUtil.Trim( AV8Caminho)+"/";
			}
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
			AV10Caracter = "";
			context.Gx_err = 0;
		}

		private short AV9Tam ;
		private string AV8Caminho ;
		private string AV10Caracter ;
		private string aP0_Caminho ;
	}

}
