/*
 * Copies the course and discipline links of one copy of a document into other copies of it.
 * executePrivate walks the target copies from cursor 0 in UndCod, DoeNroSequ order. For each
 * target it runs the insert-select of cursor 1 once and counts the target. It then marks T0074 as
 * updated in the smart cache and builds the message, and cleanup commits. The count is of targets
 * visited, so a target that already had every link is counted too.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Replicates a copy's courses and disciplines (T0074) to the next copies of the same document (timt080's
	/// 'Replicar'): with "UNICA" the copies of the same unit that follow it in sequence, otherwise every other copy
	/// of the document. A link a copy already has is kept as it is. The message tells how many copies got links.
	/// </summary>
	public class garnorex304 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor; dsDefault is kept for the smart-cache update after the inserts.
		/// </summary>
		public garnorex304( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public garnorex304( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// aP4_Msg is output only: its incoming value is never read.
		/// </summary>
		public void execute( ref int aP0_DocNro ,
		                     ref short aP1_UndCod ,
		                     ref short aP2_DoeNroSequ ,
		                     ref string aP3_IndSelUnidades ,
		                     ref string aP4_Msg )
		{
			this.AV8DocNro = aP0_DocNro;
			this.AV9UndCod = aP1_UndCod;
			this.AV10DoeNroSequ = aP2_DoeNroSequ;
			this.AV11IndSelUnidades = aP3_IndSelUnidades;
			initialize();
			executePrivate();
			aP0_DocNro=this.AV8DocNro;
			aP1_UndCod=this.AV9UndCod;
			aP2_DoeNroSequ=this.AV10DoeNroSequ;
			aP3_IndSelUnidades=this.AV11IndSelUnidades;
			aP4_Msg=this.AV12Msg;
		}

		void executePrivate( )
		{
			// The counter is reset on every run, since the field outlives one call.
			AV13QtdExemplares = 0;
			/* Using cursor P00R042: the copies that take the links */
			pr_default.execute(0, new Object[] {AV8DocNro, AV9UndCod, AV10DoeNroSequ, AV11IndSelUnidades});
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The target keys are copied out of the buffer before cursor 1 runs, because
				// readNext overwrites the buffer.
				AV14UndCodDestino = P00R042_A16UndCod[0];
				AV15DoeNroSequDestino = P00R042_A17DoeNroSequ[0];
				/* Using cursor P00R043: the source copy's links it lacks */
				pr_default.execute(1, new Object[] {AV8DocNro, AV14UndCodDestino, AV15DoeNroSequDestino, AV9UndCod, AV10DoeNroSequ});
				// The insert cursor is closed after each target so it can run again for the next
				// one.
				pr_default.close(1);
				// The target is counted whether or not the insert added any row.
				AV13QtdExemplares = (int)(AV13QtdExemplares+1);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Marks T0074 as changed in the data store's smart cache after the inserts.
			dsDefault.SmartCacheProvider.SetUpdated("T0074") ;
			// Str formats the count at width 6 and Trim strips the padding. Three targets give
			// "Relacionamento replicado para 3 exemplar(es)".
			AV12Msg = "Relacionamento replicado para " + StringUtil.Trim( StringUtil.Str( (decimal)(AV13QtdExemplares), 6, 0)) + " exemplar(es)";
			cleanup();
		}

		public override void cleanup( )
		{
			// The inserts made through pr_default are committed here, before the cursors and
			// connections close.
			context.CommitDataStores("garnorex304", pr_default);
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
			AV12Msg = "";
			// One-element buffers that getResults fills with the two key columns of cursor 0.
			P00R042_A16UndCod = new short[1];
			P00R042_A17DoeNroSequ = new short[1];
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.garnorex304__default(),
				new Object[][] {
					new Object[] {
					P00R042_A16UndCod, P00R042_A17DoeNroSequ
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8DocNro ;
		private short AV9UndCod ;
		private short AV10DoeNroSequ ;
		private string AV11IndSelUnidades ;
		private string AV12Msg ;
		private int AV13QtdExemplares ;
		private short AV14UndCodDestino ;
		private short AV15DoeNroSequDestino ;
		private short[] P00R042_A16UndCod ;
		private short[] P00R042_A17DoeNroSequ ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>The cursors of garnorex304: the copies that take the links, and the copying of the links one lacks.</summary>
	public class garnorex304__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// Built once and shared by every instance through the static field.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00R042;
				prmP00R042 = new Object[] {
				new Object[] {"@DocNro",SqlDbType.Int,6,0} ,
				new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@IndSelUnidades",SqlDbType.VarChar,10,0}
				};
				Object[] prmP00R043;
				prmP00R043 = new Object[] {
				new Object[] {"@DocNro",SqlDbType.Int,6,0} ,
				new Object[] {"@UndCodDestino",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@DoeNroSequDestino",SqlDbType.SmallInt,4,0} ,
				new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}
				};
				// With "UNICA" only the first condition can hold. For source unit 2, sequence 5
				// and copies (2,3), (2,7) and (4,1), "UNICA" selects (2,7), while any other value
				// selects all three. The insert skips a link when the target already has the same
				// CurCod and DcpNro, whatever its DceTipBibl.
				def= new CursorDef[] {
					new CursorDef("P00R042", "SELECT UndCod, DoeNroSequ FROM T0049 WHERE DocNro = @DocNro AND ( UndCod = @UndCod AND DoeNroSequ > @DoeNroSequ OR @IndSelUnidades <> 'UNICA' AND NOT ( UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ ) ) ORDER BY UndCod, DoeNroSequ", false, GxErrorMask.GX_NOMASK, false, this,prmP00R042,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00R043", "INSERT INTO T0074 (DocNro, UndCod, DoeNroSequ, CurCod, DcpNro, DceTipBibl) SELECT S.DocNro, @UndCodDestino, @DoeNroSequDestino, S.CurCod, S.DcpNro, S.DceTipBibl FROM T0074 S WHERE S.DocNro = @DocNro AND S.UndCod = @UndCod AND S.DoeNroSequ = @DoeNroSequ AND NOT EXISTS (SELECT 1 FROM T0074 D WHERE D.DocNro = S.DocNro AND D.UndCod = @UndCodDestino AND D.DoeNroSequ = @DoeNroSequDestino AND D.CurCod = S.CurCod AND D.DcpNro = S.DcpNro)", GxErrorMask.GX_NOMASK,prmP00R043)
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						return;
			}
		}
	}
}
