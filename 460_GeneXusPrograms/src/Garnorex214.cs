/*
 * Reads or writes the two name fields of one row keyed by an integer code, depending on an action
 * string. execute copies the four ref arguments into fields, calls initialize to build the result
 * buffers and the cursor provider, runs executePrivate, and then copies the fields back so the
 * caller sees the results. With "OBTEM" the names default to "Sem cadastro" and "SEM CADASTRO" and
 * are replaced by the first row cursor 0 returns. With "GRAVA" the current names and their null
 * flags go to cursor 1. cleanup then commits the data stores.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class garnorex214 : GXProcedure
	{
		int AV8LpuCod ;
		int A119LpuCod ;
		string AV10LpuNom ;
		string AV9LpuNomS ;
		string AV11TipFun ;
		string scmdbuf ;
		string A123LpuNom ;
		string A290LpuNom ;
		bool n123LpuNom ;
		bool n290LpuNom ;
		IGxDataStore dsDefault ;
		int aP0_LpuCod ;
		string aP1_LpuNom ;
		string aP2_LpuNomSemA ;
		string aP3_TipFuncao ;
		IDataReader P00512;
		IDataStoreProvider pr_default ;
		int[] P00512_A119LpuCod ;
		string[] P00512_A123LpuNom ;
		bool[] P00512_n123LpuNom ;
		string[] P00512_A290LpuNom ;
		bool[] P00512_n290LpuNom ;
		/// <summary>
		/// Builds its own context and loads the data stores; IsMain true makes cleanup close the
		/// connections afterwards.
		/// </summary>
		public garnorex214( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context ) ;
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain false leaves the shared connections open for that
		/// caller.
		/// </summary>
		public garnorex214( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The order matters: initialize must run before executePrivate because it creates
		/// pr_default and the buffers the cursor fills.
		/// </summary>
		public void execute( ref int aP0_LpuCod ,
							 ref string aP1_LpuNom ,
							 ref string aP2_LpuNomSemA ,
							 ref string aP3_TipFuncao )
		{
			this.AV8LpuCod = aP0_LpuCod;
			this.AV10LpuNom = aP1_LpuNom;
			this.AV9LpuNomS = aP2_LpuNomSemA;
			this.AV11TipFun = aP3_TipFuncao;
			initialize();
			executePrivate();
			aP0_LpuCod=this.AV8LpuCod;
			aP1_LpuNom=this.AV10LpuNom;
			aP2_LpuNomSemA=this.AV9LpuNomS;
			aP3_TipFuncao=this.AV11TipFun;
		}

		/// <summary>
		/// The work is queued on a pool thread and this method returns at once, so the ref
		/// arguments receive this instance's fields, not the queued object's results.
		/// </summary>
		public void executeSubmit( ref int aP0_LpuCod ,
								   ref string aP1_LpuNom ,
								   ref string aP2_LpuNomSemA ,
								   ref string aP3_TipFuncao )
		{
			garnorex214 objpabp214;
			objpabp214 = new garnorex214();
			objpabp214.AV8LpuCod = aP0_LpuCod;
			objpabp214.AV10LpuNom = aP1_LpuNom;
			objpabp214.AV9LpuNomS = aP2_LpuNomSemA;
			objpabp214.AV11TipFun = aP3_TipFuncao;
			objpabp214.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objpabp214.executePrivateCatch ));
			aP0_LpuCod=this.AV8LpuCod;
			aP1_LpuNom=this.AV10LpuNom;
			aP2_LpuNomSemA=this.AV9LpuNomS;
			aP3_TipFuncao=this.AV11TipFun;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Multiacervo",e);
			}
		}

		private void executePrivate( )
		{
			// RTrim lets a padded action such as "OBTEM   " match. The defaults stay when no row
			// matches AV8LpuCod.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV11TipFun), "OBTEM") == 0 )
			{
				AV10LpuNom = "Sem cadastro";
				AV9LpuNomS = "SEM CADASTRO";
				/* Using cursor P00512 */
				pr_default.execute(0, new Object[] {AV8LpuCod});
				// Copies the first row out of the buffers and then breaks, so at most one row is
				// read.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A119LpuCod = P00512_A119LpuCod[0];
					A123LpuNom = P00512_A123LpuNom[0];
					n123LpuNom = P00512_n123LpuNom[0];
					A290LpuNom = P00512_A290LpuNom[0];
					n290LpuNom = P00512_n290LpuNom[0];
					AV10LpuNom = A123LpuNom;
					AV9LpuNomS = A290LpuNom;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
			}
			// Checked independently of the read branch. Unless "OBTEM" ran first, the null flags
			// keep the false value set in initialize.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV11TipFun), "GRAVA") == 0 )
			{
				/* Using cursor P00513 */
				pr_default.execute(1, new Object[] {n123LpuNom, AV10LpuNom, n290LpuNom, AV9LpuNomS, AV8LpuCod});
				pr_default.close(1);
			}
			cleanup();
		}

		protected void cleanup( )
		{
			this.AV8LpuCod = AV8LpuCod;
			this.AV10LpuNom = AV10LpuNom;
			this.AV9LpuNomS = AV9LpuNomS;
			this.AV11TipFun = AV11TipFun;
			// The commit happens for every call, so a "GRAVA" write is committed here before any
			// connections are closed.
			context.CommitDataStores( "GarnoRex214");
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

		/// <summary>
		/// Each buffer array has exactly one element, which the provider overwrites for every
		/// fetched row. Cursor 1 gets an empty group because it returns no columns.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "" ;
			P00512_A119LpuCod = new int[1] ;
			P00512_A123LpuNom = new string[] {""} ;
			P00512_n123LpuNom = new bool[] {false} ;
			P00512_A290LpuNom = new string[] {""} ;
			P00512_n290LpuNom = new bool[] {false} ;
			A119LpuCod = 0 ;
			A123LpuNom = "" ;
			n123LpuNom = false ;
			A290LpuNom = "" ;
			n290LpuNom = false ;
			pr_default = new DataStoreProvider(context, new garnorex214__default(),
				new Object[][] {
					new Object[] {
					P00512_A119LpuCod, P00512_A123LpuNom, P00512_n123LpuNom, P00512_A290LpuNom, P00512_n290LpuNom
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

}
