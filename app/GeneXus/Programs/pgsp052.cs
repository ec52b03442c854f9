/*
 * Joins a general path and a user path into a result path by trimming both and concatenating them.
 * The exception is when both inputs match a pattern of ':' padded with '%' wildcards to 90
 * characters, in which case the result is empty. execute and executeUdp run this synchronously and
 * return the result by reference or as the return value; executeSubmit runs it on a pool thread.
 */
using System;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs
{
	#pragma warning disable 219
	public class pgsp052 : GXProcedure
	{
		public pgsp052( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		public pgsp052( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( ref string aP0_PathGeral ,
							 ref string aP1_PathUsuario ,
							 ref string aP2_PathRetorno )
		{
			this.AV9PathGeral = aP0_PathGeral;
			this.AV10PathUsuario = aP1_PathUsuario;
			this.AV11PathRetorno = aP2_PathRetorno;
			initialize();
			executePrivate();
			aP0_PathGeral=this.AV9PathGeral;
			aP1_PathUsuario=this.AV10PathUsuario;
			aP2_PathRetorno=this.AV11PathRetorno;
		}

		public string executeUdp( ref string aP0_PathGeral ,
								  ref string aP1_PathUsuario )
		{
			this.AV9PathGeral = aP0_PathGeral;
			this.AV10PathUsuario = aP1_PathUsuario;
			// The third value is read from the instance field, but executePrivate overwrites it in
			// both branches, so its earlier content does not matter.
			this.AV11PathRetorno = aP2_PathRetorno;
			initialize();
			executePrivate();
			aP0_PathGeral=this.AV9PathGeral;
			aP1_PathUsuario=this.AV10PathUsuario;
			aP2_PathRetorno=this.AV11PathRetorno;
			return AV11PathRetorno ;
		}

		public void executeSubmit( ref string aP0_PathGeral ,
								   ref string aP1_PathUsuario ,
								   ref string aP2_PathRetorno )
		{
			pgsp052 objpgsp052;
			objpgsp052 = new pgsp052();
			objpgsp052.AV9PathGeral = aP0_PathGeral;
			objpgsp052.AV10PathUsuario = aP1_PathUsuario;
			objpgsp052.AV11PathRetorno = aP2_PathRetorno;
			objpgsp052.initialize();
			// The computation runs on a pool thread in a new instance with its own context, so
			// this call returns at once.
			ThreadPool.QueueUserWorkItem(new WaitCallback(objpgsp052.executePrivateCatch));
			aP0_PathGeral=this.AV9PathGeral;
			aP1_PathUsuario=this.AV10PathUsuario;
			aP2_PathRetorno=this.AV11PathRetorno;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			// The empty result needs both inputs to match the pattern; if either one does not, the
			// paths are joined.
			if ( StringUtil.Like( AV9PathGeral, StringUtil.PadR( ":", 90, "%")) && StringUtil.Like( AV10PathUsuario, StringUtil.PadR( ":", 90, "%")) )
			{
				AV11PathRetorno = "" ;
			}
			else
			{
				// Trim removes spaces at both ends before joining, and no separator is inserted
				// between the parts, so "/dados/ " and " user1" give "/dados/user1".
				AV11PathRetorno = StringUtil.Trim( AV9PathGeral) + StringUtil.Trim( AV10PathUsuario);
			}
			cleanup();
		}

		protected void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context.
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
			context.Gx_err = 0;
		}

		private string AV9PathGeral ;
		private string AV10PathUsuario ;
		private string AV11PathRetorno ;
		private string aP0_PathGeral ;
		private string aP1_PathUsuario ;
		private string aP2_PathRetorno ;
	}

}
