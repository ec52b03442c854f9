/*
 * Gets a user's receipt output setting by calling the class
 * aretornaindicadorcomprovanteimpressoousomenteemail in GeneXus.Programs through ClassLoader and
 * relaying the string it hands back. The class is resolved by name at run time, so this file holds
 * no compile-time reference to it, and the class only has to exist when executePrivate runs.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.XML;
using System.Data.SqlClient;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public class retornaindicadorcomprovanteimpressoousomenteemail : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and data stores, and IsMain makes cleanup close
		/// the connections.
		/// </summary>
		public retornaindicadorcomprovanteimpressoousomenteemail( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public retornaindicadorcomprovanteimpressoousomenteemail( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The output starts empty and stays empty unless the dynamic call hands a value back
		/// through args.
		/// </summary>
		public void execute( string aP0_UsuCodCorrente ,
							 out string aP1_ParmTipSaidaComprovante )
		{
			this.AV2UsuCodCorrente = aP0_UsuCodCorrente;
			this.AV3ParmTipSaidaComprovante = "" ;
			initialize();
			executePrivate();
			aP1_ParmTipSaidaComprovante=this.AV3ParmTipSaidaComprovante;
		}

		public string executeUdp( string aP0_UsuCodCorrente )
		{
			execute(aP0_UsuCodCorrente, out aP1_ParmTipSaidaComprovante);
			return AV3ParmTipSaidaComprovante ;
		}

		public void executeSubmit( string aP0_UsuCodCorrente ,
								   out string aP1_ParmTipSaidaComprovante )
		{
			retornaindicadorcomprovanteimpressoousomenteemail objretornaindicadorcomprovanteimpressoousomenteemail;
			objretornaindicadorcomprovanteimpressoousomenteemail = new retornaindicadorcomprovanteimpressoousomenteemail();
			objretornaindicadorcomprovanteimpressoousomenteemail.AV2UsuCodCorrente = aP0_UsuCodCorrente;
			objretornaindicadorcomprovanteimpressoousomenteemail.AV3ParmTipSaidaComprovante = "" ;
			objretornaindicadorcomprovanteimpressoousomenteemail.context.SetSubmitInitialConfig(context);
			objretornaindicadorcomprovanteimpressoousomenteemail.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objretornaindicadorcomprovanteimpressoousomenteemail);
			aP1_ParmTipSaidaComprovante=this.AV3ParmTipSaidaComprovante;
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception
		/// left unhandled on a pool thread would end the whole process.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornaindicadorcomprovanteimpressoousomenteemail)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Packs the user code and the current output into args; the called class gets the
			// context as its constructor argument and these two values as the parameters of its
			// execute.
			args = new Object[] {(String)AV2UsuCodCorrente, (String)AV3ParmTipSaidaComprovante} ;
			ClassLoader.Execute("aretornaindicadorcomprovanteimpressoousomenteemail","GeneXus.Programs","aretornaindicadorcomprovanteimpressoousomenteemail", new Object[] {context }, "execute", args);
			// The output is taken only when args is non-null with exactly two entries; otherwise
			// it keeps its empty start value.
			if ( ( args != null ) && ( args.Length == 2 ) )
			{
				AV3ParmTipSaidaComprovante = (string)(args[1]) ;
			}
			cleanup();
		}

		/// <summary>
		/// Closes connections only when this instance owns its context, that is, when it was built
		/// by the parameterless constructor.
		/// </summary>
		public override void cleanup( )
		{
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
			context.Gx_err = 0;
		}

		private IGxDataStore dsDefault ;
		private string AV2UsuCodCorrente ;
		private string AV3ParmTipSaidaComprovante ;
		private Object[] args ;
		private string aP1_ParmTipSaidaComprovante ;
	}

}
