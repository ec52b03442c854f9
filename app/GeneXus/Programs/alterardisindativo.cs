/*
 * Runs one UPDATE on the subfield dictionary row identified by its three keys, then commits in
 * cleanup. The procedure class passes its four inputs straight to cursor 0 of the helper class
 * below it, which holds the statement and binds the values by position. No read comes before the
 * write, so keys that match no row update nothing and the commit still runs.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs {
	/// <summary>
	/// Sets the active state (DisIndAtiv: S, N or O) of one subfield of the dictionary (MAT002),
	/// named by material type, field sequence and subfield sequence, and commits it.
	/// </summary>
	public class alterardisindativo : GXProcedure {
		/// <summary>
		/// Own context; IsMain is true, so cleanup closes the connections.
		/// </summary>
		public alterardisindativo() {
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}
		/// <summary>
		/// Shared context; the connections stay open for the caller, though cleanup still commits.
		/// </summary>
		public alterardisindativo(IGxContext context) {
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}
		/// <summary>
		/// The new state is stored as given; nothing here checks it against a set of values.
		/// </summary>
		public void execute(string aP0_DicTipMaterial, short aP1_DicNroSequencia, short aP2_DisNroSequencia, string aP3_DisIndAtivo) {
			this.AV8DicTipMaterial = aP0_DicTipMaterial;
			this.AV9DicNroSequencia = aP1_DicNroSequencia;
			this.AV10DisNroSequencia = aP2_DisNroSequencia;
			this.AV11DisIndAtivo = aP3_DisIndAtivo;
			initialize();
			executePrivate();
		}

		void executePrivate() {
			/* Using cursor P01NN2 */
			pr_default.execute(0, new Object[] {AV11DisIndAtivo, AV8DicTipMaterial, AV9DicNroSequencia, AV10DisNroSequencia});
			pr_default.close(0);
			dsDefault.SmartCacheProvider.SetUpdated("MAT002") ;
			cleanup();
		}

		/// <summary>
		/// Commits whether or not this procedure is main, before any connection is closed.
		/// </summary>
		public override void cleanup() {
			context.CommitDataStores( "alterardisindativo",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors() {
		}

		public override void initialize() {
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.alterardisindativo__default(),
				new Object[][] {
					new Object[] {
					}
				});
			context.Gx_err = 0;
		}
		private short AV9DicNroSequencia ;
		private short AV10DisNroSequencia ;
		private string AV8DicTipMaterial ;
		private string AV11DisIndAtivo ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>
	/// Holds the single update statement; it returns no rows, so getResults is empty.
	/// </summary>
	public class alterardisindativo__default : DataStoreHelperBase, IDataStoreHelper {
		public ICursor[] getCursors() {
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions() {
			if ( def == null )
			{
				Object[] prmP01NN2;
				// The material type is a VarChar of 3 and both sequences are Int16, so the
				// callers' sequence values must fit in a short.
				prmP01NN2 = new Object[] {
					new Object[] {"AV11DisIndAtivo",GXType.Char,1,0} ,
					new Object[] {"AV8DicTipMaterial",GXType.VarChar,3,0} ,
					new Object[] {"AV9DicNroSequencia",GXType.Int16,4,0} ,
					new Object[] {"AV10DisNroSequencia",GXType.Int16,4,0}
				};
				def = new CursorDef[] {
					new CursorDef("P01NN2", "UPDATE MAT002 SET DisIndAtiv = :AV11DisIndAtivo WHERE DicTipMate = :AV8DicTipMaterial and DicNroSequ = :AV9DicNroSequencia and DisNroSequ = :AV10DisNroSequencia", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01NN2)
				};
			}
		}

		public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
		}

		public void setParameters( int cursor ,  IFieldSetter stmt ,  Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// The casts throw if the array holds other types, for example an int for
					// either sequence.
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameter(4, (short)parms[3]);
					return;
			}
		}
	}

}
