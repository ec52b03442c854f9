/*
 * Passes a type code, two date ranges and two strings to the procedure apabp317, which is loaded
 * by name at run time, then reads the two strings back from the argument array after the call.
 * execute runs the work on the caller's thread. executeSubmit sets up a new instance and queues it
 * on the thread pool without waiting. Each path sets the fields, then calls initialize, then
 * executePrivate.
 */
using System;

using System.Web;
using System.Threading;
using System.Resources;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Http.Util;
using GeneXus.Mail;
using GeneXus.Mail.Pop;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class garnorex317 : GXProcedure
	{
		public garnorex317( )
		{
			// This constructor builds its own context, so IsMain is true and cleanup closes that
			// context's connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public garnorex317( IGxContext context )
		{
			this.context = context;
			// The caller's context is shared here, so its connections are left open for the caller
			// to close.
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_TiuCod ,
							 DateTime aP1_DatCadaIni ,
							 DateTime aP2_DatCadaFim ,
							 DateTime aP3_DatValiIni ,
							 DateTime aP4_DatValiFim ,
							 ref string aP5_UsbTurmaDE ,
							 ref string aP6_UsbTurmaPARA )
		{
			this.AV2TiuCod = aP0_TiuCod;
			this.AV3DatCadaIni = aP1_DatCadaIni;
			this.AV4DatCadaFim = aP2_DatCadaFim;
			this.AV5DatValiIni = aP3_DatValiIni;
			this.AV6DatValiFim = aP4_DatValiFim;
			this.AV7UsbTurmaDE = aP5_UsbTurmaDE;
			this.AV8UsbTurmaPARA = aP6_UsbTurmaPARA;
			initialize();
			executePrivate();
			aP5_UsbTurmaDE=this.AV7UsbTurmaDE;
			aP6_UsbTurmaPARA=this.AV8UsbTurmaPARA;
		}

		public string executeUdp( string aP0_TiuCod ,
								  DateTime aP1_DatCadaIni ,
								  DateTime aP2_DatCadaFim ,
								  DateTime aP3_DatValiIni ,
								  DateTime aP4_DatValiFim ,
								  ref string aP5_UsbTurmaDE )
		{
			// The private field aP6_UsbTurmaPARA is passed as the last ref argument, and the
			// second string is given back as the return value.
			execute(aP0_TiuCod, aP1_DatCadaIni, aP2_DatCadaFim, aP3_DatValiIni, aP4_DatValiFim, ref aP5_UsbTurmaDE, ref aP6_UsbTurmaPARA);
			return AV8UsbTurmaPARA ;
		}

		public void executeSubmit( string aP0_TiuCod ,
								   DateTime aP1_DatCadaIni ,
								   DateTime aP2_DatCadaFim ,
								   DateTime aP3_DatValiIni ,
								   DateTime aP4_DatValiFim ,
								   ref string aP5_UsbTurmaDE ,
								   ref string aP6_UsbTurmaPARA )
		{
			garnorex317 objpabp317;
			objpabp317 = new garnorex317();
			objpabp317.AV2TiuCod = aP0_TiuCod;
			objpabp317.AV3DatCadaIni = aP1_DatCadaIni;
			objpabp317.AV4DatCadaFim = aP2_DatCadaFim;
			objpabp317.AV5DatValiIni = aP3_DatValiIni;
			objpabp317.AV6DatValiFim = aP4_DatValiFim;
			objpabp317.AV7UsbTurmaDE = aP5_UsbTurmaDE;
			objpabp317.AV8UsbTurmaPARA = aP6_UsbTurmaPARA;
			// The new instance takes its initial configuration from this instance's context before
			// it is queued.
			objpabp317.context.SetSubmitInitialConfig(context);
			objpabp317.initialize();
			// The new instance is the work item's state object, which executePrivateCatch casts
			// back before running it.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )) ,objpabp317);
			aP5_UsbTurmaDE=this.AV7UsbTurmaDE;
			aP6_UsbTurmaPARA=this.AV8UsbTurmaPARA;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((garnorex317)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
			}
		}

		void executePrivate( )
		{
			// The two strings are placed in slots 5 and 6 so the called procedure can write its
			// results back into the same array.
			args = new Object[] {AV2TiuCod, AV3DatCadaIni, AV4DatCadaFim, AV5DatValiIni, AV6DatValiFim, AV7UsbTurmaDE, AV8UsbTurmaPARA} ;
			ClassLoader.Execute("apabp317","GeneXus.Programs","apabp317", new Object[] {context }, "execute", args);
			// Results are copied back only when the array is present and still holds all seven
			// entries.
			if ( ( args != null ) && ( args.Length == 7 ) )
			{
				AV7UsbTurmaDE = (String)(args[5]) ;
				AV8UsbTurmaPARA = (String)(args[6]) ;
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
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Clears the context's error code before each run.
			context.Gx_err = 0;
		}

		private String AV2TiuCod ;
		private String AV7UsbTurmaDE ;
		private String AV8UsbTurmaPARA ;
		private DateTime AV3DatCadaIni ;
		private DateTime AV4DatCadaFim ;
		private DateTime AV5DatValiIni ;
		private DateTime AV6DatValiFim ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private String aP5_UsbTurmaDE ;
		private String aP6_UsbTurmaPARA ;
		private Object[] args;
	}

}
