/*
 * Picks a neighbouring copy by running one of two cursors from pimp022__default, each keyed by
 * document, unit and sequence. Cursor 0 serves PRIMEIRO and PROXIMO, and cursor 1 serves ULTIMO
 * and ANTERIOR. A found row is held in AV13UndCod and AV14DoeNroSequencia. It is copied into the
 * ref values only after the cursor is closed, guided by the AV12Achou flag. Any other navigation
 * text runs no cursor and leaves every value unchanged.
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
	/// Moves through the copies of a document, ordered by holding unit and sequence: "PROXIMO" gives
	/// the copy after the unit and sequence given (unit and sequence 0 give the first copy), "ANTERIOR"
	/// the one before, "PRIMEIRO" and "ULTIMO" the ends. When there is no such copy the unit and
	/// sequence stay as they were.
	/// </summary>
	public class pimp022 : GXProcedure
	{
		public pimp022( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pimp022( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( ref int aP0_DocNro ,
					  ref short aP1_UndCod ,
					  ref short aP2_DoeNroSequencia ,
					  ref string aP3_TipNavegacao )
		{
			this.AV8DocNro = aP0_DocNro;
			this.AV9UndCod = aP1_UndCod;
			this.AV10DoeNroSequencia = aP2_DoeNroSequencia;
			this.AV11TipNavegacao = aP3_TipNavegacao;
			initialize();
			executePrivate();
			aP0_DocNro=this.AV8DocNro;
			aP1_UndCod=this.AV9UndCod;
			aP2_DoeNroSequencia=this.AV10DoeNroSequencia;
			aP3_TipNavegacao=this.AV11TipNavegacao;
		}

		void executePrivate( )
		{
			AV12Achou = false;
			if ( ( StringUtil.StrCmp(AV11TipNavegacao, "PRIMEIRO") == 0 ) || ( StringUtil.StrCmp(AV11TipNavegacao, "PROXIMO") == 0 ) )
			{
				// PRIMEIRO reuses the PROXIMO cursor starting from 0 and 0. If no copy is found,
				// the caller gets 0 and 0 back rather than its own values.
				if ( StringUtil.StrCmp(AV11TipNavegacao, "PRIMEIRO") == 0 )
				{
					AV9UndCod = 0;
					AV10DoeNroSequencia = 0;
				}
				/* Using cursor P00C22 */
				pr_default.execute(0, new Object[] {AV8DocNro, AV9UndCod, AV10DoeNroSequencia});
				// Only the first row is read; status 101 means the cursor returned no row.
				if ( (pr_default.getStatus(0) != 101) )
				{
					AV12Achou = true;
					AV13UndCod = P00C22_A16UndCod[0];
					AV14DoeNroSequencia = P00C22_A17DoeNroSequ[0];
				}
				pr_default.close(0);
			}
			else if ( ( StringUtil.StrCmp(AV11TipNavegacao, "ULTIMO") == 0 ) || ( StringUtil.StrCmp(AV11TipNavegacao, "ANTERIOR") == 0 ) )
			{
				// ULTIMO reuses the ANTERIOR cursor starting from 32767 and 32767, the largest
				// short values. If no copy is found, those are the values the caller gets back.
				if ( StringUtil.StrCmp(AV11TipNavegacao, "ULTIMO") == 0 )
				{
					AV9UndCod = short.MaxValue;
					AV10DoeNroSequencia = short.MaxValue;
				}
				/* Using cursor P00C23 */
				pr_default.execute(1, new Object[] {AV8DocNro, AV9UndCod, AV10DoeNroSequencia});
				if ( (pr_default.getStatus(1) != 101) )
				{
					AV12Achou = true;
					AV13UndCod = P00C23_A16UndCod[0];
					AV14DoeNroSequencia = P00C23_A17DoeNroSequ[0];
				}
				pr_default.close(1);
			}
			// The found position replaces the inputs only here, so a miss keeps the starting
			// position.
			if ( AV12Achou )
			{
				AV9UndCod = AV13UndCod;
				AV10DoeNroSequencia = AV14DoeNroSequencia;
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

		/// <summary>
		/// The same, for callers that do not need the values back.
		/// </summary>
		public void execute( int aP0_DocNro ,
		                     short aP1_UndCod ,
		                     short aP2_DoeNroSequencia ,
		                     string aP3_TipNavegacao )
		{
			// Passes copies of the arguments, so the found unit and sequence are discarded.
			execute(ref aP0_DocNro, ref aP1_UndCod, ref aP2_DoeNroSequencia, ref aP3_TipNavegacao);
		}

		public override void initialize( )
		{
			AV12Achou = false;
			// One-element buffers for each cursor, registered in cursor order: unit, then
			// sequence.
			P00C22_A16UndCod = new short[1];
			P00C22_A17DoeNroSequ = new short[1];
			P00C23_A16UndCod = new short[1];
			P00C23_A17DoeNroSequ = new short[1];
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pimp022__default(),
				new Object[][] {
					new Object[] {
					P00C22_A16UndCod, P00C22_A17DoeNroSequ
					},
					new Object[] {
					P00C23_A16UndCod, P00C23_A17DoeNroSequ
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8DocNro ;
		private short AV9UndCod ;
		private short AV10DoeNroSequencia ;
		private string AV11TipNavegacao ;
		private bool AV12Achou ;
		private short AV13UndCod ;
		private short AV14DoeNroSequencia ;
		private short[] P00C22_A16UndCod ;
		private short[] P00C22_A17DoeNroSequ ;
		private short[] P00C23_A16UndCod ;
		private short[] P00C23_A17DoeNroSequ ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
