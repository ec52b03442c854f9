/*
 * Passes twelve values to the program oimr016 and returns whatever that program leaves in them.
 * oimr016 is loaded by type name at run time through ClassLoader. execute copies six strings,
 * three decimals, two further strings and one short into fields. executePrivate packs them into an
 * object array in argument order and invokes oimr016's execute with this context and that array.
 * It copies each element back only when the array still has twelve entries. cleanup only copies
 * the fields into the aP fields; it neither commits, closes connections nor calls exitApplication.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.FAT;
using GeneXus.Data.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using System.Threading;
namespace GeneXus.Programs {
	public class rimr016 : GXProcedure
	{
		/// <summary>
		/// Holds the short argument aP11_UsuCodUnidDepositaria, while AV12UsuCod holds the string
		/// argument aP10_UsuCodCorr.
		/// </summary>
		private short AV13UsuCod ;
		private decimal AV8ValRece ;
		private decimal AV9ValPago ;
		private decimal AV10ValDed ;
		private String AV2RolMult ;
		private String AV3RolTomb ;
		private String AV4RolSeqR ;
		private String AV5RolEmpr ;
		private String AV6RolTomb ;
		private String AV7RolMult ;
		private String AV11UsbCod ;
		private String AV12UsuCod ;
		private IGxDataStore dsDefault ;
		private String aP0_RolMultasComprov ;
		private String aP1_RolTombosReservados ;
		private String aP2_RolSeqReservas ;
		private String aP3_RolEmprestimos ;
		private String aP4_RolTombos ;
		private String aP5_RolMultasBaixa ;
		private decimal aP6_ValReceb ;
		private decimal aP7_ValPago ;
		private decimal aP8_ValDeducao ;
		private String aP9_UsbCod ;
		private String aP10_UsuCodCorr ;
		private short aP11_UsuCodUnidDepositaria ;
		/// <summary>
		/// Argument array handed to the loaded program. The values it holds after the call are read
		/// back as results.
		/// </summary>
		private Object[] args ;
		/* Object Property */
		public rimr016( )
		{
			// The parameterless constructor gives this instance its own context and Oracle data
			// store. That context is the one passed on to oimr016.
			context = new GeneXus.Application.GxContext( ) ;
			context.DataStores.Add( new GxDataStore(new GeneXus.Data.GxOracle(), "Default", context)) ;
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public rimr016( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( ref String aP0_RolMultasComprov ,
                           ref String aP1_RolTombosReservados ,
                           ref String aP2_RolSeqReservas ,
                           ref String aP3_RolEmprestimos ,
                           ref String aP4_RolTombos ,
                           ref String aP5_RolMultasBaixa ,
                           ref decimal aP6_ValReceb ,
                           ref decimal aP7_ValPago ,
                           ref decimal aP8_ValDeducao ,
                           ref String aP9_UsbCod ,
                           ref String aP10_UsuCodCorr ,
                           ref short aP11_UsuCodUnidDepositaria )
		{
			this.AV2RolMult = aP0_RolMultasComprov;
			this.AV3RolTomb = aP1_RolTombosReservados;
			this.AV4RolSeqR = aP2_RolSeqReservas;
			this.AV5RolEmpr = aP3_RolEmprestimos;
			this.AV6RolTomb = aP4_RolTombos;
			this.AV7RolMult = aP5_RolMultasBaixa;
			this.AV8ValRece = aP6_ValReceb;
			this.AV9ValPago = aP7_ValPago;
			this.AV10ValDed = aP8_ValDeducao;
			this.AV11UsbCod = aP9_UsbCod;
			this.AV12UsuCod = aP10_UsuCodCorr;
			this.AV13UsuCod = aP11_UsuCodUnidDepositaria;
			initialize();
			executePrivate();
			aP0_RolMultasComprov=this.AV2RolMult;
			aP1_RolTombosReservados=this.AV3RolTomb;
			aP2_RolSeqReservas=this.AV4RolSeqR;
			aP3_RolEmprestimos=this.AV5RolEmpr;
			aP4_RolTombos=this.AV6RolTomb;
			aP5_RolMultasBaixa=this.AV7RolMult;
			aP6_ValReceb=this.AV8ValRece;
			aP7_ValPago=this.AV9ValPago;
			aP8_ValDeducao=this.AV10ValDed;
			aP9_UsbCod=this.AV11UsbCod;
			aP10_UsuCodCorr=this.AV12UsuCod;
			aP11_UsuCodUnidDepositaria=this.AV13UsuCod;
		}

		/// <summary>
		/// A fresh standalone instance does the call on a pool thread, and exceptions go to the
		/// event log. The ref arguments are assigned from this instance's fields immediately,
		/// before that work finishes.
		/// </summary>
		public void executeSubmit( ref String aP0_RolMultasComprov ,
                                 ref String aP1_RolTombosReservados ,
                                 ref String aP2_RolSeqReservas ,
                                 ref String aP3_RolEmprestimos ,
                                 ref String aP4_RolTombos ,
                                 ref String aP5_RolMultasBaixa ,
                                 ref decimal aP6_ValReceb ,
                                 ref decimal aP7_ValPago ,
                                 ref decimal aP8_ValDeducao ,
                                 ref String aP9_UsbCod ,
                                 ref String aP10_UsuCodCorr ,
                                 ref short aP11_UsuCodUnidDepositaria )
		{
			rimr016 objrimr016;
			objrimr016 = new rimr016();
			objrimr016.AV2RolMult = aP0_RolMultasComprov;
			objrimr016.AV3RolTomb = aP1_RolTombosReservados;
			objrimr016.AV4RolSeqR = aP2_RolSeqReservas;
			objrimr016.AV5RolEmpr = aP3_RolEmprestimos;
			objrimr016.AV6RolTomb = aP4_RolTombos;
			objrimr016.AV7RolMult = aP5_RolMultasBaixa;
			objrimr016.AV8ValRece = aP6_ValReceb;
			objrimr016.AV9ValPago = aP7_ValPago;
			objrimr016.AV10ValDed = aP8_ValDeducao;
			objrimr016.AV11UsbCod = aP9_UsbCod;
			objrimr016.AV12UsuCod = aP10_UsuCodCorr;
			objrimr016.AV13UsuCod = aP11_UsuCodUnidDepositaria;
			objrimr016.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objrimr016.executePrivateCatch));
			aP0_RolMultasComprov=this.AV2RolMult;
			aP1_RolTombosReservados=this.AV3RolTomb;
			aP2_RolSeqReservas=this.AV4RolSeqR;
			aP3_RolEmprestimos=this.AV5RolEmpr;
			aP4_RolTombos=this.AV6RolTomb;
			aP5_RolMultasBaixa=this.AV7RolMult;
			aP6_ValReceb=this.AV8ValRece;
			aP7_ValPago=this.AV9ValPago;
			aP8_ValDeducao=this.AV10ValDed;
			aP9_UsbCod=this.AV11UsbCod;
			aP10_UsuCodCorr=this.AV12UsuCod;
			aP11_UsuCodUnidDepositaria=this.AV13UsuCod;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Multiacervo", e);
			}
		}

		private void executePrivate( )
		{
			// Positions 0 to 11 follow the order of execute's arguments. The copy-back below reads
			// the same positions with the same types.
			args = new Object[] {AV2RolMult, AV3RolTomb, AV4RolSeqR, AV5RolEmpr, AV6RolTomb, AV7RolMult, AV8ValRece, AV9ValPago, AV10ValDed, AV11UsbCod, AV12UsuCod, AV13UsuCod} ;
			// The type is found by assembly and class name at run time and constructed with this
			// context. Its execute method then receives the args array.
			ClassLoader.Execute("oimr016", "GeneXus.Programs.oimr016", new Object[] {context }, "execute", args);
			// When args is null or does not have exactly twelve entries, every field keeps its
			// input value. A null element in a decimal or short slot would throw
			// NullReferenceException when unboxed.
			if ( ( args != null ) && ( args.Length == 12 ) )
			{
				AV2RolMult = (String)(args[0]) ;
				AV3RolTomb = (String)(args[1]) ;
				AV4RolSeqR = (String)(args[2]) ;
				AV5RolEmpr = (String)(args[3]) ;
				AV6RolTomb = (String)(args[4]) ;
				AV7RolMult = (String)(args[5]) ;
				AV8ValRece = (decimal)(args[6]) ;
				AV9ValPago = (decimal)(args[7]) ;
				AV10ValDed = (decimal)(args[8]) ;
				AV11UsbCod = (String)(args[9]) ;
				AV12UsuCod = (String)(args[10]) ;
				// Unboxing needs the exact type: a boxed int in this slot would throw
				// InvalidCastException, even when its value fits in a short.
				AV13UsuCod = (short)(args[11]) ;
			}
			cleanup();
		}

		/// <summary>
		/// Copies results into the aP fields only. The ref arguments of execute are assigned
		/// separately, after executePrivate returns.
		/// </summary>
		protected void cleanup( )
		{
			this.aP0_RolMultasComprov = AV2RolMult;
			this.aP1_RolTombosReservados = AV3RolTomb;
			this.aP2_RolSeqReservas = AV4RolSeqR;
			this.aP3_RolEmprestimos = AV5RolEmpr;
			this.aP4_RolTombos = AV6RolTomb;
			this.aP5_RolMultasBaixa = AV7RolMult;
			this.aP6_ValReceb = AV8ValRece;
			this.aP7_ValPago = AV9ValPago;
			this.aP8_ValDeducao = AV10ValDed;
			this.aP9_UsbCod = AV11UsbCod;
			this.aP10_UsuCodCorr = AV12UsuCod;
			this.aP11_UsuCodUnidDepositaria = AV13UsuCod;
			CloseOpenCursors();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// There are no row buffers to reset here; only the context's error code is cleared.
			context.Gx_err = 0;
		}

	}

}
