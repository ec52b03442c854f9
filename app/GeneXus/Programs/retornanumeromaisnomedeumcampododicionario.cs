/*
 * Looks up a dictionary field in MAT001 by material type and tag, returning its sequence number
 * and name. execute resets both outputs to 0 and "", then initialize binds one buffer to each of
 * the cursor's two columns. executePrivate runs the query, copies the first row, trims the name
 * and closes the cursor. The __default helper supplies the SQL, binds both keys as strings, and
 * reads the sequence as a short and the name as up to 70 characters.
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
	/// The sequence number and the name of a field of the dictionary (MAT001), from its material
	/// type and its tag; 0 and an empty name when the material has no such tag.
	/// </summary>
	public class retornanumeromaisnomedeumcampododicionario : GXProcedure {
		public retornanumeromaisnomedeumcampododicionario() {
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}
		public retornanumeromaisnomedeumcampododicionario(IGxContext context) {
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}
		/// <summary>
		/// Both keys are declared in the cursor as VarChar of up to 100 characters.
		/// </summary>
		public void execute(string aP0_DicTipMaterial, string aP1_DicNroEtiqueta, out short aP2_DicNroSequencia, out string aP3_DicNomCampo) {
			this.AV8DicTipMaterial = aP0_DicTipMaterial;
			this.AV9DicNroEtiqueta = aP1_DicNroEtiqueta;
			this.AV10DicNroSequencia = 0;
			this.AV11DicNomCampo = "";
			initialize();
			executePrivate();
			aP2_DicNroSequencia = this.AV10DicNroSequencia;
			aP3_DicNomCampo = this.AV11DicNomCampo;
		}

		void executePrivate() {
			/* Using cursor P01NM2 */
			pr_default.execute(0, new Object[] {AV8DicTipMaterial, AV9DicNroEtiqueta});
			// Status 101 means no row, which leaves 0 and "". The break after the first row means
			// later matches are ignored.
			while ( (pr_default.getStatus(0) != 101) )
			{
				AV10DicNroSequencia = P01NM2_A199DicNroSequ[0];
				// Trim removes both leading and trailing blanks from the 70-character value, while
				// the sequence number is copied unchanged.
				AV11DicNomCampo = StringUtil.Trim( P01NM2_A480DicNomCamp[0]);
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup() {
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
			P01NM2_A199DicNroSequ = new short[1];
			P01NM2_A480DicNomCamp = new string[] {""};
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornanumeromaisnomedeumcampododicionario__default(),
				new Object[][] {
					new Object[] {
					P01NM2_A199DicNroSequ, P01NM2_A480DicNomCamp
					}
				});
			context.Gx_err = 0;
		}
		private short AV10DicNroSequencia ;
		private string AV8DicTipMaterial ;
		private string AV9DicNroEtiqueta ;
		private string AV11DicNomCampo ;
		private short[] P01NM2_A199DicNroSequ ;
		private string[] P01NM2_A480DicNomCamp ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	public class retornanumeromaisnomedeumcampododicionario__default : DataStoreHelperBase, IDataStoreHelper {
		public ICursor[] getCursors() {
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions() {
			if ( def == null )
			{
				Object[] prmP01NM2;
				prmP01NM2 = new Object[] {
					new Object[] {"AV8DicTipMaterial",GXType.VarChar,100,0} ,
					new Object[] {"AV9DicNroEtiqueta",GXType.VarChar,100,0}
				};
				// The WHERE clause fixes both ORDER BY columns, so when several rows match, the
				// ORDER BY does not decide which one comes first.
				def = new CursorDef[] {
					new CursorDef("P01NM2", "SELECT DicNroSequ, DicNomCamp FROM MAT001 WHERE DicTipMate = :AV8DicTipMaterial and DicNroEtiq = :AV9DicNroEtiqueta ORDER BY DicTipMate, DicNroEtiq ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NM2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1, DicNroSequ, is read as a short into buf[0]. Column 2, DicNomCamp, is
				// read as a string of length 70 into buf[1].
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 70);
					return;
			}
		}

		public void setParameters( int cursor ,  IFieldSetter stmt ,  Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// The material type and then the tag are bound in the order of their
					// placeholders.
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
			}
		}
	}

}
