/*
 * Runs a procedure whose work is done by another class, "oimr015", which is found by name at run
 * time and handed this object's context. The thirteen parameters are copied into fields and boxed
 * into an object array in a fixed order. After the call, any values the loaded class wrote back
 * are unboxed into the fields. execute runs the work on the caller's thread and returns the
 * results through the ref parameters. executeSubmit queues the work on the thread pool and returns
 * at once.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class rimr015 : GXProcedure
	{
		/// <summary>
		/// Creates and owns a context with its data stores loaded. IsMain true makes cleanup close
		/// that context's connections after the run.
		/// </summary>
		public rimr015 ()
		{
			context = new GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Runs inside the caller's context, so IsMain is false and cleanup leaves the shared
		/// connections open for the caller.
		/// </summary>
		public rimr015 (IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The ref values go into fields and the error code is reset. The work then runs on this
		/// thread, and the fields are copied back, so any changes the loaded class made reach the
		/// caller.
		/// </summary>
		public void execute( ref string aP0_UsbCod ,
                           ref string aP1_TiuCod ,
                           ref DateTime aP2_DatEmisIni ,
                           ref DateTime aP3_DatEmisFim ,
                           ref DateTime aP4_DthBaixaIni ,
                           ref DateTime aP5_DthBaixaFim ,
                           ref short aP6_TipReceita ,
                           ref short aP7_TipSelecaoRegs ,
                           ref string aP8_TipOrdem ,
                           ref string aP9_DesOrdem ,
                           ref short aP10_UndCodPenalidade ,
                           ref short aP11_UndCodBaixa ,
                           ref string aP12_DesVariavel )
		{
			this.AV2UsbCod = aP0_UsbCod;
			this.AV3TiuCod = aP1_TiuCod;
			this.AV4DatEmis = aP2_DatEmisIni;
			this.AV5DatEmis = aP3_DatEmisFim;
			this.AV6DthBaix = aP4_DthBaixaIni;
			this.AV7DthBaix = aP5_DthBaixaFim;
			this.AV8TipRece = aP6_TipReceita;
			this.AV9TipSele = aP7_TipSelecaoRegs;
			this.AV10TipOrd = aP8_TipOrdem;
			this.AV11DesOrd = aP9_DesOrdem;
			this.AV12UndCod = aP10_UndCodPenalidade;
			this.AV13UndCod = aP11_UndCodBaixa;
			this.AV14DesVar = aP12_DesVariavel;
			initialize();
			executePrivate();
			aP0_UsbCod=this.AV2UsbCod;
			aP1_TiuCod=this.AV3TiuCod;
			aP2_DatEmisIni=this.AV4DatEmis;
			aP3_DatEmisFim=this.AV5DatEmis;
			aP4_DthBaixaIni=this.AV6DthBaix;
			aP5_DthBaixaFim=this.AV7DthBaix;
			aP6_TipReceita=this.AV8TipRece;
			aP7_TipSelecaoRegs=this.AV9TipSele;
			aP8_TipOrdem=this.AV10TipOrd;
			aP9_DesOrdem=this.AV11DesOrd;
			aP10_UndCodPenalidade=this.AV12UndCod;
			aP11_UndCodBaixa=this.AV13UndCod;
			aP12_DesVariavel=this.AV14DesVar;
		}

		/// <summary>
		/// Works on a new instance built with the parameterless constructor, so the run has its own
		/// context and closes its own connections.
		/// </summary>
		public void executeSubmit( ref string aP0_UsbCod ,
                                 ref string aP1_TiuCod ,
                                 ref DateTime aP2_DatEmisIni ,
                                 ref DateTime aP3_DatEmisFim ,
                                 ref DateTime aP4_DthBaixaIni ,
                                 ref DateTime aP5_DthBaixaFim ,
                                 ref short aP6_TipReceita ,
                                 ref short aP7_TipSelecaoRegs ,
                                 ref string aP8_TipOrdem ,
                                 ref string aP9_DesOrdem ,
                                 ref short aP10_UndCodPenalidade ,
                                 ref short aP11_UndCodBaixa ,
                                 ref string aP12_DesVariavel )
		{
			rimr015 objrimr015;
			objrimr015 = new rimr015();
			objrimr015.AV2UsbCod = aP0_UsbCod;
			objrimr015.AV3TiuCod = aP1_TiuCod;
			objrimr015.AV4DatEmis = aP2_DatEmisIni;
			objrimr015.AV5DatEmis = aP3_DatEmisFim;
			objrimr015.AV6DthBaix = aP4_DthBaixaIni;
			objrimr015.AV7DthBaix = aP5_DthBaixaFim;
			objrimr015.AV8TipRece = aP6_TipReceita;
			objrimr015.AV9TipSele = aP7_TipSelecaoRegs;
			objrimr015.AV10TipOrd = aP8_TipOrdem;
			objrimr015.AV11DesOrd = aP9_DesOrdem;
			objrimr015.AV12UndCod = aP10_UndCodPenalidade;
			objrimr015.AV13UndCod = aP11_UndCodBaixa;
			objrimr015.AV14DesVar = aP12_DesVariavel;
			objrimr015.initialize();
			// These copies happen before the work is queued, so the ref arguments come back
			// holding the values passed in, not the results of the run.
			aP0_UsbCod=objrimr015.AV2UsbCod;
			aP1_TiuCod=objrimr015.AV3TiuCod;
			aP2_DatEmisIni=objrimr015.AV4DatEmis;
			aP3_DatEmisFim=objrimr015.AV5DatEmis;
			aP4_DthBaixaIni=objrimr015.AV6DthBaix;
			aP5_DthBaixaFim=objrimr015.AV7DthBaix;
			aP6_TipReceita=objrimr015.AV8TipRece;
			aP7_TipSelecaoRegs=objrimr015.AV9TipSele;
			aP8_TipOrdem=objrimr015.AV10TipOrd;
			aP9_DesOrdem=objrimr015.AV11DesOrd;
			aP10_UndCodPenalidade=objrimr015.AV12UndCod;
			aP11_UndCodBaixa=objrimr015.AV13UndCod;
			aP12_DesVariavel=objrimr015.AV14DesVar;
			// executePrivateCatch runs later on a pool thread, and this method does not wait for
			// it.
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objrimr015.executePrivateCatch));
		}

		/// <summary>
		/// stateInfo is required by the WaitCallback signature and is not read.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				 this.executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Multiacervo", e);
			}
		}

		private void executePrivate( )
		{
			// The array's order decides which value the loaded class's execute gets in each
			// position. Index 0 holds the first ref parameter and index 12 holds the last.
			args = new object[] {(string)AV2UsbCod,(string)AV3TiuCod,(DateTime)AV4DatEmis,(DateTime)AV5DatEmis,(DateTime)AV6DthBaix,(DateTime)AV7DthBaix,(short)AV8TipRece,(short)AV9TipSele,(string)AV10TipOrd,(string)AV11DesOrd,(short)AV12UndCod,(short)AV13UndCod,(string)AV14DesVar} ;
			// The class is looked up by its name and built with the context as its only
			// constructor argument. Its execute method then receives args, and the call may
			// overwrite elements of that array.
			ClassLoader.Execute("oimr015","GeneXus.Programs.oimr015",new Object[] {context},"execute", args);
			// Results are unboxed only while the array still exists with all 13 slots. Otherwise
			// the fields keep their input values.
			if ((args!=null) && (args.Length == 13) )
			{
				AV2UsbCod = (string)args[0];
				AV3TiuCod = (string)args[1];
				AV4DatEmis = (DateTime)args[2];
				AV5DatEmis = (DateTime)args[3];
				AV6DthBaix = (DateTime)args[4];
				AV7DthBaix = (DateTime)args[5];
				AV8TipRece = (short)args[6];
				AV9TipSele = (short)args[7];
				AV10TipOrd = (string)args[8];
				AV11DesOrd = (string)args[9];
				AV12UndCod = (short)args[10];
				AV13UndCod = (short)args[11];
				AV14DesVar = (string)args[12];
			}
			// If the call above throws, this line is never reached, so connections stay open.
			cleanup();
		}

		protected void cleanup( )
		{
			this.AV2UsbCod = AV2UsbCod;
			this.AV3TiuCod = AV3TiuCod;
			this.AV4DatEmis = AV4DatEmis;
			this.AV5DatEmis = AV5DatEmis;
			this.AV6DthBaix = AV6DthBaix;
			this.AV7DthBaix = AV7DthBaix;
			this.AV8TipRece = AV8TipRece;
			this.AV9TipSele = AV9TipSele;
			this.AV10TipOrd = AV10TipOrd;
			this.AV11DesOrd = AV11DesOrd;
			this.AV12UndCod = AV12UndCod;
			this.AV13UndCod = AV13UndCod;
			this.AV14DesVar = AV14DesVar;
			CloseOpenCursors();
			// Only an instance that created its own context closes the connections.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Both entry points call this before the work starts, so an error code left in the context
		/// from an earlier run reads as 0.
		/// </summary>
		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		/// <summary>
		/// These fields carry the parameter values from an entry point into executePrivate and back
		/// out.
		/// </summary>
		private short AV8TipRece ;
		private short AV9TipSele ;
		private short AV12UndCod ;
		private short AV13UndCod ;
		private String AV2UsbCod ;
		private String AV3TiuCod ;
		private String AV10TipOrd ;
		private String AV11DesOrd ;
		private String AV14DesVar ;
		private DateTime AV6DthBaix ;
		private DateTime AV7DthBaix ;
		private DateTime AV4DatEmis ;
		private DateTime AV5DatEmis ;
		private IGxDataStore dsDefault ;
		private String aP0_UsbCod ;
		private String aP1_TiuCod ;
		private DateTime aP2_DatEmisIni ;
		private DateTime aP3_DatEmisFim ;
		private DateTime aP4_DthBaixaIni ;
		private DateTime aP5_DthBaixaFim ;
		private short aP6_TipReceita ;
		private short aP7_TipSelecaoRegs ;
		private String aP8_TipOrdem ;
		private String aP9_DesOrdem ;
		private short aP10_UndCodPenalidade ;
		private short aP11_UndCodBaixa ;
		private String aP12_DesVariavel ;
		/// <summary>
		/// Holds the boxed arguments passed to the loaded class and read back after it returns.
		/// </summary>
		private Object[] args ;
	}

}
