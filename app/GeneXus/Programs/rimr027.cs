/*
 * Forwards eight report parameters (two dates, option and request strings, numeric codes and an
 * order number) to the procedure named oimr027, which ClassLoader.Execute resolves by name and
 * runs with this object's context. The synchronous path copies the arguments into fields, runs the
 * procedure, and copies the possibly changed fields back to the caller's ref parameters. The
 * submit path runs the same steps on a separate instance on a pool thread. Whether database
 * connections are closed afterwards depends on which constructor built the instance.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Metadata;
namespace GeneXus.Programs {
	public class rimr027 : GXProcedure
	{
		/// <summary>
		/// Builds its own context and data stores, so IsMain is true and cleanup closes the
		/// connections this instance opened.
		/// </summary>
		public rimr027( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Reuses the caller's context; IsMain is false, so the caller's connections stay open
		/// after cleanup.
		/// </summary>
		public rimr027( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( ref DateTime aP0_DatIni ,
							 ref DateTime aP1_DatFim ,
							 ref string aP2_opcao ,
							 ref string aP3_Solicita ,
							 ref int aP4_ForCod ,
							 ref string aP5_CctCod ,
							 ref short aP6_UndCod ,
							 ref int aP7_PedNro )
		{
			this.AV2DatIni = aP0_DatIni;
			this.AV3DatFim = aP1_DatFim;
			this.AV4opcao = aP2_opcao;
			this.AV5Solicit = aP3_Solicita;
			this.AV6ForCod = aP4_ForCod;
			this.AV7CctCod = aP5_CctCod;
			this.AV8UndCod = aP6_UndCod;
			this.AV9PedNro = aP7_PedNro;
			initialize();
			executePrivate();
			aP0_DatIni=this.AV2DatIni;
			aP1_DatFim=this.AV3DatFim;
			aP2_opcao=this.AV4opcao;
			aP3_Solicita=this.AV5Solicit;
			aP4_ForCod=this.AV6ForCod;
			aP5_CctCod=this.AV7CctCod;
			aP6_UndCod=this.AV8UndCod;
			aP7_PedNro=this.AV9PedNro;
		}

		/// <summary>
		/// A new instance receives copies of the arguments, so the background run shares no fields
		/// with this one; the ref parameters get this instance's fields back, not the queued run's
		/// results.
		/// </summary>
		public void executeSubmit( ref DateTime aP0_DatIni ,
								   ref DateTime aP1_DatFim ,
								   ref string aP2_opcao ,
								   ref string aP3_Solicita ,
								   ref int aP4_ForCod ,
								   ref string aP5_CctCod ,
								   ref short aP6_UndCod ,
								   ref int aP7_PedNro )
		{
			rimr027 objrimr027;
			objrimr027 = new rimr027();
			objrimr027.AV2DatIni = aP0_DatIni;
			objrimr027.AV3DatFim = aP1_DatFim;
			objrimr027.AV4opcao = aP2_opcao;
			objrimr027.AV5Solicit = aP3_Solicita;
			objrimr027.AV6ForCod = aP4_ForCod;
			objrimr027.AV7CctCod = aP5_CctCod;
			objrimr027.AV8UndCod = aP6_UndCod;
			objrimr027.AV9PedNro = aP7_PedNro;
			objrimr027.initialize();
			ThreadPool.QueueUserWorkItem(new WaitCallback(objrimr027.executePrivateCatch));
			aP0_DatIni=this.AV2DatIni;
			aP1_DatFim=this.AV3DatFim;
			aP2_opcao=this.AV4opcao;
			aP3_Solicita=this.AV5Solicit;
			aP4_ForCod=this.AV6ForCod;
			aP5_CctCod=this.AV7CctCod;
			aP6_UndCod=this.AV8UndCod;
			aP7_PedNro=this.AV9PedNro;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Multiacervo", e);
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
			}
		}

		void executePrivate( )
		{
			// Positions 0 to 7 must match the parameter order of the called execute method, since
			// results are read back from the same positions.
			args = new Object[] {(DateTime)AV2DatIni,(DateTime)AV3DatFim,(string)AV4opcao,(string)AV5Solicit,(int)AV6ForCod,(string)AV7CctCod,(short)AV8UndCod,(int)AV9PedNro} ;
			ClassLoader.Execute("oimr027","GeneXus.Programs.oimr027", new Object[] {context }, "execute", args);
			// Results are copied back only if the array still holds eight entries; each cast
			// throws if the called procedure left a value of another type there.
			if ( ( args != null ) && ( args.Length == 8 ) )
			{
				AV2DatIni = (DateTime)(args[0]) ;
				AV3DatFim = (DateTime)(args[1]) ;
				AV4opcao = (string)(args[2]) ;
				AV5Solicit = (string)(args[3]) ;
				AV6ForCod = (int)(args[4]) ;
				AV7CctCod = (string)(args[5]) ;
				AV8UndCod = (short)(args[6]) ;
				AV9PedNro = (int)(args[7]) ;
			}
			cleanup();
		}

		protected void cleanup( )
		{
			this.aP0_DatIni=this.AV2DatIni;
			this.aP1_DatFim=this.AV3DatFim;
			this.aP2_opcao=this.AV4opcao;
			this.aP3_Solicita=this.AV5Solicit;
			this.aP4_ForCod=this.AV6ForCod;
			this.aP5_CctCod=this.AV7CctCod;
			this.aP6_UndCod=this.AV8UndCod;
			this.aP7_PedNro=this.AV9PedNro;
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			// Clears the error code so that a value left by an earlier call on a shared context is
			// not read as this run's result.
			context.Gx_err = 0;
		}

		private short AV8UndCod ;
		private int AV6ForCod ;
		private int AV9PedNro ;
		private string AV4opcao ;
		private string AV5Solicit ;
		private string AV7CctCod ;
		private DateTime AV2DatIni ;
		private DateTime AV3DatFim ;
		private IGxDataStore dsDefault ;
		private DateTime aP0_DatIni ;
		private DateTime aP1_DatFim ;
		private string aP2_opcao ;
		private string aP3_Solicita ;
		private int aP4_ForCod ;
		private string aP5_CctCod ;
		private short aP6_UndCod ;
		private int aP7_PedNro ;
		private Object[] args ;
	}

}
