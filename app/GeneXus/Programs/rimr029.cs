/*
 * Carries six values (two strings, three decimals, then a string) into lorvevex029 and hands back
 * what that procedure leaves in them. execute copies the ref arguments into fields, resets the
 * error code, runs executePrivate and copies the fields back to the arguments. executePrivate
 * packs the fields into an object array, invokes lorvevex029's execute by name through
 * ClassLoader, and reads the array back. executeSubmit runs the same work on a thread-pool thread,
 * using a new instance whose context takes its submit settings from the caller's context.
 */
using GeneXus;
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Procedure wrapper that runs lorvevex029 by name and copies its six ref values back to the
	/// caller.
	/// </summary>
	public class rimr029 : GXProcedure
	{
		public rimr029( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public rimr029( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The fields are filled before initialize runs, and they are read back only after
		/// executePrivate returns, so every change lorvevex029 makes reaches the caller.
		/// </summary>
		public void execute( ref string aP0_UsuCodCorrente ,
		                     ref string aP1_UsbCod ,
		                     ref decimal aP2_ValReceb ,
		                     ref decimal aP3_ValPago ,
		                     ref decimal aP4_ValDeducao ,
		                     ref string aP5_RolNroPenalidade )
		{
			this.AV2UsuCodCorrente = aP0_UsuCodCorrente;
			this.AV3UsbCod = aP1_UsbCod;
			this.AV4ValReceb = aP2_ValReceb;
			this.AV5ValPago = aP3_ValPago;
			this.AV6ValDeducao = aP4_ValDeducao;
			this.AV7RolNroPenalidade = aP5_RolNroPenalidade;
			// initialize only sets context.Gx_err to 0, so the work starts with a clean error
			// state.
			initialize();
			executePrivate();
			aP0_UsuCodCorrente=this.AV2UsuCodCorrente;
			aP1_UsbCod=this.AV3UsbCod;
			aP2_ValReceb=this.AV4ValReceb;
			aP3_ValPago=this.AV5ValPago;
			aP4_ValDeducao=this.AV6ValDeducao;
			aP5_RolNroPenalidade=this.AV7RolNroPenalidade;
		}

		/// <summary>
		/// The sixth argument is the field aP5_RolNroPenalidade, so the value returned is whatever
		/// lorvevex029 leaves in it, starting from that field's current value.
		/// </summary>
		public string executeUdp( ref string aP0_UsuCodCorrente ,
		                          ref string aP1_UsbCod ,
		                          ref decimal aP2_ValReceb ,
		                          ref decimal aP3_ValPago ,
		                          ref decimal aP4_ValDeducao )
		{
			execute(ref aP0_UsuCodCorrente, ref aP1_UsbCod, ref aP2_ValReceb, ref aP3_ValPago, ref aP4_ValDeducao, ref aP5_RolNroPenalidade);
			return AV7RolNroPenalidade ;
		}

		public void executeSubmit( ref string aP0_UsuCodCorrente ,
		                           ref string aP1_UsbCod ,
		                           ref decimal aP2_ValReceb ,
		                           ref decimal aP3_ValPago ,
		                           ref decimal aP4_ValDeducao ,
		                           ref string aP5_RolNroPenalidade )
		{
			// The parameterless constructor gives this instance its own GxContext with IsMain set,
			// so its cleanup closes that context's connections.
			rimr029 executePrivateObject = new rimr029();
			executePrivateObject.AV2UsuCodCorrente = aP0_UsuCodCorrente;
			executePrivateObject.AV3UsbCod = aP1_UsbCod;
			executePrivateObject.AV4ValReceb = aP2_ValReceb;
			executePrivateObject.AV5ValPago = aP3_ValPago;
			executePrivateObject.AV6ValDeducao = aP4_ValDeducao;
			executePrivateObject.AV7RolNroPenalidade = aP5_RolNroPenalidade;
			// The submit settings are copied from the calling context before initialize and before
			// the object is queued.
			executePrivateObject.context.SetSubmitInitialConfig(context);
			executePrivateObject.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), (object)executePrivateObject);
			aP0_UsuCodCorrente=this.AV2UsuCodCorrente;
			aP1_UsbCod=this.AV3UsbCod;
			aP2_ValReceb=this.AV4ValReceb;
			aP3_ValPago=this.AV5ValPago;
			aP4_ValDeducao=this.AV6ValDeducao;
			aP5_RolNroPenalidade=this.AV7RolNroPenalidade;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((rimr029)stateInfo).executePrivate();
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
			// The array order must match the parameter order of lorvevex029's execute, since the
			// results are read back from the same indexes.
			args = new Object[] {(string)AV2UsuCodCorrente,(string)AV3UsbCod,(decimal)AV4ValReceb,(decimal)AV5ValPago,(decimal)AV6ValDeducao,(string)AV7RolNroPenalidade} ;
			// lorvevex029 is looked up at run time, and its ref results come back only through the
			// args array.
			ClassLoader.Execute("lorvevex029","GeneXus.Programs","lorvevex029", new Object[] {context }, "execute", args);
			// The fields are overwritten only when the array is present with exactly six entries;
			// otherwise they keep the values passed in.
			if ( ( args != null ) && ( args.Length == 6 ) )
			{
				AV2UsuCodCorrente = (string)args[0];
				AV3UsbCod = (string)args[1];
				AV4ValReceb = (decimal)args[2];
				AV5ValPago = (decimal)args[3];
				AV6ValDeducao = (decimal)args[4];
				AV7RolNroPenalidade = (string)args[5];
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance built with the parameterless constructor owns its context and
			// closes its connections; one built around a caller's context leaves them open.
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
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private decimal AV4ValReceb ;
		private decimal AV5ValPago ;
		private decimal AV6ValDeducao ;
		private string AV2UsuCodCorrente ;
		private string AV3UsbCod ;
		private string AV7RolNroPenalidade ;
		private IGxDataStore dsDefault ;
		private string aP0_UsuCodCorrente ;
		private string aP1_UsbCod ;
		private decimal aP2_ValReceb ;
		private decimal aP3_ValPago ;
		private decimal aP4_ValDeducao ;
		private string aP5_RolNroPenalidade ;
		private Object[] args ;
	}

}
