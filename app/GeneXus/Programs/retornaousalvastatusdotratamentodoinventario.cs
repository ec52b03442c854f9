/*
 * Reads or saves an inventory status number kept as a complement field of a depository unit
 * entity. The action depends on whether the function string is exactly "RETORNA" or "SALVA".
 * execute copies its arguments into fields, runs initialize and executePrivate, and hands the
 * status back through the ref parameter. executePrivate builds the entity key from "UD" and the
 * trimmed unit code. It builds the field name from the date text that pgsp075 returns plus the
 * unit code formatted to three characters. It then either fetches the stored text and converts it
 * to a short, or formats the status as text and writes it. Any other function string leaves the
 * status unchanged.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	public class retornaousalvastatusdotratamentodoinventario : GXProcedure
	{
		 public retornaousalvastatusdotratamentodoinventario( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public retornaousalvastatusdotratamentodoinventario( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_ParmTipFuncao ,
							 short aP1_ParmCodUnidadeDepositaria ,
							 DateTime aP2_ParmDatInventario ,
							 ref short aP3_ParmNroStatus )
		{
			this.AV15ParmTipFuncao = aP0_ParmTipFuncao;
			this.AV9ParmCodUnidadeDepositaria = aP1_ParmCodUnidadeDepositaria;
			this.AV10ParmDatInventario = aP2_ParmDatInventario;
			this.AV11ParmNroStatus = aP3_ParmNroStatus;
			initialize();
			executePrivate();
			aP3_ParmNroStatus=this.AV11ParmNroStatus;
		}

		public short executeUdp( string aP0_ParmTipFuncao ,
								 short aP1_ParmCodUnidadeDepositaria ,
								 DateTime aP2_ParmDatInventario )
		{
			// The status passed by ref is the aP3_ParmNroStatus field, which is zero on a fresh
			// instance, and the result comes back as the return value.
			execute(aP0_ParmTipFuncao, aP1_ParmCodUnidadeDepositaria, aP2_ParmDatInventario, ref aP3_ParmNroStatus);
			return AV11ParmNroStatus ;
		}

		public void executeSubmit( string aP0_ParmTipFuncao ,
								   short aP1_ParmCodUnidadeDepositaria ,
								   DateTime aP2_ParmDatInventario ,
								   ref short aP3_ParmNroStatus )
		{
			retornaousalvastatusdotratamentodoinventario objretornaousalvastatusdotratamentodoinventario;
			objretornaousalvastatusdotratamentodoinventario = new retornaousalvastatusdotratamentodoinventario();
			objretornaousalvastatusdotratamentodoinventario.AV15ParmTipFuncao = aP0_ParmTipFuncao;
			objretornaousalvastatusdotratamentodoinventario.AV9ParmCodUnidadeDepositaria = aP1_ParmCodUnidadeDepositaria;
			objretornaousalvastatusdotratamentodoinventario.AV10ParmDatInventario = aP2_ParmDatInventario;
			objretornaousalvastatusdotratamentodoinventario.AV11ParmNroStatus = aP3_ParmNroStatus;
			objretornaousalvastatusdotratamentodoinventario.context.SetSubmitInitialConfig(context);
			objretornaousalvastatusdotratamentodoinventario.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objretornaousalvastatusdotratamentodoinventario);
			aP3_ParmNroStatus=this.AV11ParmNroStatus;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornaousalvastatusdotratamentodoinventario)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			AV8CpeTipEntidade = "UD";
			// The entity code is the unit number as text with spaces trimmed, for example 7
			// becomes "7".
			AV13CpeCodEntidade = StringUtil.Trim( StringUtil.Str( (decimal)(AV9ParmCodUnidadeDepositaria), 3, 0));
			GXt_char1 = AV12CpeNomCampo;
			new pgsp075(context ).execute(  AV10ParmDatInventario, out  GXt_char1) ;
			// The field name ties the stored value to both the inventory date and the unit, so
			// each unit and date pair has its own status entry.
			AV12CpeNomCampo = "INV." + GXt_char1 + "UN" + StringUtil.PadL( StringUtil.Str( (decimal)(AV9ParmCodUnidadeDepositaria), 3, 0), 3, "0");
			if ( StringUtil.StrCmp(AV15ParmTipFuncao, "RETORNA") == 0 )
			{
				new retornacampodecomplementodeentidades(context ).execute(  AV8CpeTipEntidade,  AV13CpeCodEntidade,  AV12CpeNomCampo, out  AV14CpeValConteudo) ;
				// The stored text is parsed with "." as the decimal separator and cast to short,
				// so "12" gives status 12.
				AV11ParmNroStatus = (short)(NumberUtil.Val( AV14CpeValConteudo, "."));
			}
			if ( StringUtil.StrCmp(AV15ParmTipFuncao, "SALVA") == 0 )
			{
				// The status is written as text with a width of two and trimmed, so status 5 is
				// stored as "5" and read back as 5 by the RETORNA branch.
				AV14CpeValConteudo = StringUtil.Trim( StringUtil.Str( (decimal)(AV11ParmNroStatus), 2, 0));
				// No help text is stored with the value.
				AV16CpeDscAjuda = "";
				new gravacampodecomplementodeentidades(context ).execute(  AV8CpeTipEntidade,  AV13CpeCodEntidade,  AV12CpeNomCampo,  AV14CpeValConteudo,  AV16CpeDscAjuda) ;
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
			AV8CpeTipEntidade = "" ;
			AV13CpeCodEntidade = "" ;
			AV12CpeNomCampo = "" ;
			GXt_char1 = "" ;
			AV14CpeValConteudo = "" ;
			AV16CpeDscAjuda = "" ;
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV9ParmCodUnidadeDepositaria ;
		private short AV11ParmNroStatus ;
		private string AV15ParmTipFuncao ;
		private string AV8CpeTipEntidade ;
		private string AV13CpeCodEntidade ;
		private string AV12CpeNomCampo ;
		private string GXt_char1 ;
		private DateTime AV10ParmDatInventario ;
		private string AV14CpeValConteudo ;
		private string AV16CpeDscAjuda ;
		private short aP3_ParmNroStatus ;
	}

}
