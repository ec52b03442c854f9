/*
 * Makes sure a path ends with a separator, passing it in and out through a ref parameter. The path
 * is trimmed and its last character checked. If that character is neither "/" nor "\\", a "/" is
 * appended, so "C:\tmp" becomes "C:\tmp/" while "C:\tmp\" is returned trimmed but otherwise
 * unchanged.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
	public class pgsp212 : GXProcedure
	{
		public pgsp212( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pgsp212( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}
		public void release()
		{
		}

		/// <summary>
		/// The trimmed, separator-terminated path replaces the caller's value.
		/// </summary>
		public void execute( ref string aP0_Caminho )
		{
			this.AV8Caminho = aP0_Caminho;
			initialize();
			executePrivate();
			aP0_Caminho=this.AV8Caminho;
		}

		public string executeUdp( )
		{
			this.execute(ref aP0_Caminho);
			return AV8Caminho ;
		}

		public void executeSubmit( ref string aP0_Caminho )
		{
			pgsp212 objpgsp212;
			objpgsp212 = new pgsp212();
			objpgsp212.AV8Caminho = aP0_Caminho;
			objpgsp212.context.SetSubmitInitialConfig(context);
			objpgsp212.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpgsp212);
			aP0_Caminho=this.AV8Caminho;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pgsp212)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			AV8Caminho = StringUtil.Trim( AV8Caminho) ;
			AV9Tam = (short)(StringUtil.Len( AV8Caminho)) ;
			// Positions are 1-based, so a start of Len with length 1 takes the last character.
			AV10Caracter = StringUtil.Substring( AV8Caminho, (int)(AV9Tam), 1) ;
			if ( ( StringUtil.StrCmp(AV10Caracter, "/") == 0 ) || ( StringUtil.StrCmp(AV10Caracter, "\\") == 0 ) )
			{
			}
			else
			{
				// A forward slash is added even to paths that use backslashes elsewhere.
				AV8Caminho = StringUtil.Trim( AV8Caminho) + "/" ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only the standalone instance owns its context and closes its connections.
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
		private string AV10Caracter ;
		private string aP0_Caminho ;
		private string AV8Caminho ;
	}

}
