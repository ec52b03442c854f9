/*
 * Gathers code-formatting settings into five out parameters. The start and end positions and a
 * numeric flag come from the parameter row with code 1; two one-character flags come from
 * configuration values read through pgsp019. executePrivate first runs cursor 0 of
 * pgsp068__default, keeping only the first row. It then calls pgsp019 twice with the shared
 * context, so those nested calls leave the connections open, and cleanup here closes them when
 * this instance is the main one. The outputs match, by name and type, the settings parameters of
 * pgsp010. If the parameter row is missing, the positions stay 0 and the numeric flag stays empty.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using ADO = GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace GeneXus.Programs {
	public class pgsp068: GXProcedure
	{
		public pgsp068( )
		{
			context = new GxContext( ) ;
                        DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default") ;
            IsMain = true;
		}

		public pgsp068( IGxContext context )
		{
			// Because this context is passed on to pgsp019 below, all lookups use the same
			// connections.
			this.context = context;
            IsMain = false;
            dsDefault = context.GetDataStore("Default") ;
		}

		public void release( )
		{
		}

		public void execute( out short aP0_PosIni ,
                             out short aP1_PosFim ,
                             out string aP2_UsbTNum ,
                             out string aP3_IgnUltDig ,
                             out string aP4_IndEspacos )
		{
			// Defaults returned when no parameter row exists.
			this.AV11PosIni = 0 ;
			this.AV10PosFim = 0 ;
			this.AV12UsbTNu = "" ;
			this.AV8IgnUltD = "" ;
			this.AV9IndEspa = "" ;
			initialize();
			executePrivate();
			aP0_PosIni=this.AV11PosIni;
			aP1_PosFim=this.AV10PosFim;
			aP2_UsbTNum=this.AV12UsbTNu;
			aP3_IgnUltDig=this.AV8IgnUltD;
			aP4_IndEspacos=this.AV9IndEspa;
		}

		public void executeSubmit( out short aP0_PosIni ,
                                   out short aP1_PosFim ,
                                   out string aP2_UsbTNum ,
                                   out string aP3_IgnUltDig ,
                                   out string aP4_IndEspacos )
		{
			pgsp068 objpgsp068;
			objpgsp068 = new pgsp068();
			objpgsp068.AV11PosIni = 0 ;
			objpgsp068.AV10PosFim = 0 ;
			objpgsp068.AV12UsbTNu = "" ;
			objpgsp068.AV8IgnUltD = "" ;
			objpgsp068.AV9IndEspa = "" ;
			objpgsp068.initialize();
			// Queues a separate instance and returns at once; the out values are this instance's
			// fields, not the queued one's.
			ThreadPool.QueueUserWorkItem( new WaitCallback( objpgsp068.executePrivateCatch ));
			aP0_PosIni=this.AV11PosIni;
			aP1_PosFim=this.AV10PosFim;
			aP2_UsbTNum=this.AV12UsbTNu;
			aP3_IgnUltDig=this.AV8IgnUltD;
			aP4_IndEspacos=this.AV9IndEspa;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("Eltarix", e);
			}
		}

		private void executePrivate( )
		{
			/* Using cursor P00DA2 */
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A61ParCod = P00DA2_A61ParCod[0];
				A46ParEmpF = P00DA2_A46ParEmpF[0];
				n46ParEmpF = P00DA2_n46ParEmpF[0];
				A45ParEmpI = P00DA2_A45ParEmpI[0];
				n45ParEmpI = P00DA2_n45ParEmpI[0];
				A36ParIndU = P00DA2_A36ParIndU[0];
				n36ParIndU = P00DA2_n36ParIndU[0];
				AV11PosIni = A45ParEmpI;
				AV10PosFim = A46ParEmpF;
				AV12UsbTNu = A36ParIndU;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// GXt_char1 is passed by ref, so it is set again before each call.
			GXt_char1 = "IGNDIGETIQ";
			// pgsp019 clears its value before looking up, so AV13CfgVal never carries the first
			// lookup's result into the second call.
			new pgsp019(context ).execute( ref  GXt_char1, ref  AV13CfgVal) ;
			// Only the first character is kept, uppercased and without a trim: "sim" gives "S",
			// but " S" gives a space.
			AV8IgnUltD = StringUtil.Upper( StringUtil.Substring( AV13CfgVal, 1, 1));
			GXt_char1 = "ALINHAUSBD";
			new pgsp019(context ).execute( ref  GXt_char1, ref  AV13CfgVal) ;
			// The value is trimmed before the first character is taken, so a value like " s" gives
			// "S".
			AV9IndEspa = StringUtil.Upper( StringUtil.Substring( StringUtil.Trim( AV13CfgVal), 1, 1));
			cleanup();
		}

		protected void cleanup( )
		{
			this.aP0_PosIni=this.AV11PosIni;
			this.aP1_PosFim=this.AV10PosFim;
			this.aP2_UsbTNum=this.AV12UsbTNu;
			this.aP3_IgnUltDig=this.AV8IgnUltD;
			this.aP4_IndEspacos=this.AV9IndEspa;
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
			scmdbuf = "";
			P00DA2_A61ParCod = new short[1] ;
			P00DA2_A46ParEmpF = new short[1] ;
			P00DA2_n46ParEmpF = new bool[] {false} ;
			P00DA2_A45ParEmpI = new short[1] ;
			P00DA2_n45ParEmpI = new bool[] {false} ;
			P00DA2_A36ParIndU = new string[] {""} ;
			P00DA2_n36ParIndU = new bool[] {false} ;
			A61ParCod = 0;
			A46ParEmpF = 0;
			n46ParEmpF = false;
			A45ParEmpI = 0;
			n45ParEmpI = false;
			A36ParIndU = "";
			n36ParIndU = false;
			AV13CfgVal = "";
			GXt_char1 = "";
			pr_default = new DataStoreProvider(context, new pgsp068__default(),
				new Object[][] {
					new Object[] {
					P00DA2_A61ParCod, P00DA2_A46ParEmpF, P00DA2_n46ParEmpF, P00DA2_A45ParEmpI, P00DA2_n45ParEmpI, P00DA2_A36ParIndU, P00DA2_n36ParIndU
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short A61ParCod ;
		private short A46ParEmpF ;
		private short A45ParEmpI ;
		private short aP0_PosIni ;
		private short aP1_PosFim ;
		private short AV11PosIni ;
		private short AV10PosFim ;
		private string scmdbuf ;
		private string A36ParIndU ;
		private string AV12UsbTNu ;
		private string AV13CfgVal ;
		private string AV8IgnUltD ;
		private string GXt_char1 ;
		private string AV9IndEspa ;
		private bool n46ParEmpF ;
		private bool n45ParEmpI ;
		private bool n36ParIndU ;
		private string aP2_UsbTNum ;
		private string aP3_IgnUltDig ;
		private string aP4_IndEspacos ;
		private IGxDataStore dsDefault ;
		private IDataReader P00DA2 ;
		private short[] P00DA2_A61ParCod ;
		private short[] P00DA2_A46ParEmpF ;
		private bool[] P00DA2_n46ParEmpF ;
		private short[] P00DA2_A45ParEmpI ;
		private bool[] P00DA2_n45ParEmpI ;
		private string[] P00DA2_A36ParIndU ;
		private bool[] P00DA2_n36ParIndU ;
		private IDataStoreProvider pr_default ;
	}

	public class pgsp068__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static ADO.CursorDef[] def ;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			ADO.Cursor[] cursors = new ADO.Cursor[1];
			cursors[0] = new ADO.ForEachCursor(def[0]);
			return cursors;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
		    {
				 Object[] prmP00DA2 ;
				 prmP00DA2 = new Object[] {
				 } ;
				 // The row code 1 is part of the SQL text; WITH (NOLOCK) reads without taking
				 // shared locks.
				 def= new ADO.CursorDef[] {
				new ADO.CursorDef("P00DA2", "SELECT [ParCod], [ParEmpFimP], [ParEmpIniP], [ParIndUsbC] FROM [CPT005] WITH (NOLOCK) WHERE [ParCod] = 1 ORDER BY [ParCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DA2,1, 0,false, true)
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
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((short[]) buf[3])[0] = rslt.getShort(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getString(4, 1);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					return;
			}
		}
		/// <summary>
		/// Nothing to bind, since the only cursor takes no parameters.
		/// </summary>
		public void setParameters( int cursor ,
                            IFieldSetter stmt ,
                            Object[] parms )
		{
		}
	}

}
