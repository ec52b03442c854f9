/*
 * Steps to a neighbouring authority number. execute takes the current number and a direction word,
 * and initialize builds one one-element buffer for each of pmap059__default's four cursors.
 * executePrivate runs the cursor matching the word and reads only its first row. The number is
 * replaced only when a positive number was found; otherwise, including when no word matches, it
 * comes back as given.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Moves through the authorities by number: "PRIMEIRO", "PROXIMO", "ANTERIOR" or "ULTIMO" from the
	/// number given. At either end the number stays as it was.
	/// </summary>
	public class pmap059 : GXProcedure
	{
		/// <summary>
		/// Standalone entry with its own context and theme; IsMain makes cleanup close the
		/// connections.
		/// </summary>
		public pmap059( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context, whose connections stay open after cleanup.
		/// </summary>
		public pmap059( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Only the number is returned; the direction word is input only.
		/// </summary>
		public void execute( ref int aP0_AtdNro ,
					  string aP1_TipNavegacao )
		{
			this.AV8AtdNro = aP0_AtdNro;
			this.AV9TipNavegacao = aP1_TipNavegacao;
			initialize();
			executePrivate();
			aP0_AtdNro=this.AV8AtdNro;
		}

		void executePrivate( )
		{
			// Zero stands for "nothing found" in the check after the branches.
			AV10AtdNroAchado = 0;
			// Each word selects one cursor; a word that matches none of them runs no query at all.
			if ( StringUtil.StrCmp(AV9TipNavegacao, "PRIMEIRO") == 0 )
			{
				pr_default.execute(0);
				if ( (pr_default.getStatus(0) != 101) ) { AV10AtdNroAchado = P00CS2_A255AtdNro[0]; }
				pr_default.close(0);
			}
			else if ( StringUtil.StrCmp(AV9TipNavegacao, "ULTIMO") == 0 )
			{
				pr_default.execute(1);
				if ( (pr_default.getStatus(1) != 101) ) { AV10AtdNroAchado = P00CS3_A255AtdNro[0]; }
				pr_default.close(1);
			}
			else if ( StringUtil.StrCmp(AV9TipNavegacao, "PROXIMO") == 0 )
			{
				// Example: current number 10, with authorities 3, 10 and 15, finds 15. Starting
				// from 15, no row is found, so the number stays 15.
				pr_default.execute(2, new Object[] {AV8AtdNro});
				if ( (pr_default.getStatus(2) != 101) ) { AV10AtdNroAchado = P00CS4_A255AtdNro[0]; }
				pr_default.close(2);
			}
			else if ( StringUtil.StrCmp(AV9TipNavegacao, "ANTERIOR") == 0 )
			{
				pr_default.execute(3, new Object[] {AV8AtdNro});
				if ( (pr_default.getStatus(3) != 101) ) { AV10AtdNroAchado = P00CS5_A255AtdNro[0]; }
				pr_default.close(3);
			}
			// Only a positive number replaces the input, so a miss at either end leaves the
			// caller's number unchanged.
			if ( AV10AtdNroAchado > 0 )
			{
				AV8AtdNro = AV10AtdNroAchado;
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
			// One buffer per cursor; the array index matches the cursor index in pr_default.
			P00CS2_A255AtdNro = new int[1];
			P00CS3_A255AtdNro = new int[1];
			P00CS4_A255AtdNro = new int[1];
			P00CS5_A255AtdNro = new int[1];
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pmap059__default(),
				new Object[][] {
					new Object[] {
					P00CS2_A255AtdNro
					},
					new Object[] {
					P00CS3_A255AtdNro
					},
					new Object[] {
					P00CS4_A255AtdNro
					},
					new Object[] {
					P00CS5_A255AtdNro
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8AtdNro ;
		private string AV9TipNavegacao ;
		private int AV10AtdNroAchado ;
		private int[] P00CS2_A255AtdNro ;
		private int[] P00CS3_A255AtdNro ;
		private int[] P00CS4_A255AtdNro ;
		private int[] P00CS5_A255AtdNro ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
