using System;
namespace GeneXus.Programs {
	using System;
	using GeneXus.Application;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Mime;
	using GeneXus.Printer;
	using GeneXus.Procedure;
	using GeneXus.Resources;
	using GeneXus.Search;
	using GeneXus.Security;
	using GeneXus.Services;
	using GeneXus.Storage;
	using GeneXus.Utils;
	using GeneXus.Web;
	using GeneXus.Web.Notifications;
	using GeneXus.Web.Security;
	using System.Data.SqlTypes;
	using System.Drawing.Printing;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Xml.Serialization;
	using System.Threading;
	using System.Web.SessionState;
	public class valsarix09__default : @GeneXus.Data.NTier.DataStoreHelperBase, @GeneXus.Data.NTier.IDataStoreHelper
	{
		private static CursorDef[] def;
		protected Object[] conditional_H00EK2(IGxContext context, string AV16ScrTiuCod, string A51TiuCod, DateTime A991UsbDatCada, DateTime AV14ScrDatPeriodoInicio, DateTime AV13ScrDatPeriodoFinal, int A53SetCod, short AV39ScrCodUnidadeDepositaria )
		{
			String sWhereString = "";
			String scmdbuf;
			short[] GXv_int5 = new short[4];
			Object[] GXv_Object6 = new Object[2];
			scmdbuf = "SELECT T1.LtrNro, T1.SltNro, T1.UsbDatCada, T1.TiuCod, T1.SetCod, T1.UsbDatReno, T1.UsbNom, T1.UsbDatNasc, T1.UsbDesEnde, " +
			" T1.UsbNomBair, T1.UsbNomCida, T1.UsbNroCep, T1.UsbDesUF, T1.UsbNroFone, T1.UsbDatVali, T1.UsbIndSexo, T1.UsbEndElet, T1.UsbNroCelu," +
			" T1.UsbNroIden, T1.UsbNroCPF, T1.UsbTurma, T1.UsbDscOrga, T1.UsbNroPIS, T2.LtrNom, T3.SltNom, T1.UsbDesLoca, T1.UsbCod FROM ((Emt01" +
			"1 T1 LEFT JOIN T0089 T2 ON T2.LtrNro = T1.LtrNro) LEFT JOIN T0090 T3 ON T3.LtrNro = T1.LtrNro AND T3.SltNro = T1.SltNro)";
			scmdbuf = scmdbuf + " WHERE (T1.UsbDatCada >= :AV14ScrDatPeriodoInicio)";
			scmdbuf = scmdbuf + " and (T1.UsbDatCada <= :AV13ScrDatPeriodoFinal)";
			scmdbuf = scmdbuf + " and (T1.SetCod = :AV39ScrCodUnidadeDepositaria)";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16ScrTiuCod)) )
			{
				sWhereString = sWhereString + " and (T1.TiuCod = :AV16ScrTiuCod)";
			}
			else
			{
				GXv_int5[3] = 1;
			}
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + " ORDER BY T1.UsbCod";
			GXv_Object6[0] = scmdbuf;
			GXv_Object6[1] = GXv_int5;
			return GXv_Object6 ;
		}

		public override Object[] getDynamicStatement( int cursor ,
		                                             IGxContext context ,
		                                             Object[] dynConstraints )
		{
			int currentCursor = cursor;
			switch ( currentCursor )
			{
				case 0 :
					return conditional_H00EK2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (DateTime)dynConstraints[2] , (DateTime)dynConstraints[3] , (DateTime)dynConstraints[4] , (int)dynConstraints[5] , (short)dynConstraints[6] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmH00EK2;
				 prmH00EK2 = new Object[] {
				new Object[] {"AV14ScrDatPeriodoInicio",GXType.Date,8,0} ,
				new Object[] {"AV13ScrDatPeriodoFinal",GXType.Date,8,0} ,
				new Object[] {"AV39ScrCodUnidadeDepositaria",GXType.Int16,3,0} ,
				new Object[] {"AV16ScrTiuCod",GXType.NChar,3,0}
				} ;
				Object[] prmP00EK3;
				 prmP00EK3 = new Object[] {
				} ;
				def= new CursorDef[] {
						new CursorDef("H00EK2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00EK2, 100,GxCacheFrequency.OFF ,true,false )
						,new CursorDef("H00EK3", "SELECT T1.LtrNro, T1.SltNro, T1.UsbCod, T1.UsbDatReno, T1.UsbNom, T1.UsbDatNasc, T1.UsbDatCada, T1.UsbDesEnde, T1.UsbNomBair, T1.UsbNomCida, T1.UsbNroCep, T1.UsbDesUF, T1.UsbNroFone, T1.UsbDatVali, T1.UsbIndSexo, T1.UsbEndElet, T1.UsbNroCelu, T1.TiuCod, T1.SetCod, T1.UsbNroIden, T1.UsbNroCPF, T1.UsbTurma, T1.UsbDscOrga, T1.UsbNroPIS, T2.LtrNom, T3.SltNom, T1.UsbDesLoca FROM ((Emt011 T1 LEFT JOIN T0089 T2 ON T2.LtrNro = T1.LtrNro) LEFT JOIN T0090 T3 ON T3.LtrNro = T1.LtrNro AND T3.SltNro = T1.SltNro) ORDER BY T1.UsbCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EK3, 100,GxCacheFrequency.OFF ,true,false )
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
						((int[]) buf[0])[0] = rslt.getInt(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((short[]) buf[2])[0] = rslt.getShort(2);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((DateTime[]) buf[4])[0] = rslt.getGXDate(3);
						((String[]) buf[5])[0] = rslt.getString(4, 3);
						((int[]) buf[6])[0] = rslt.getInt(5);
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						((DateTime[]) buf[8])[0] = rslt.getGXDate(6);
						((String[]) buf[9])[0] = rslt.getString(7, 80);
						((DateTime[]) buf[10])[0] = rslt.getGXDate(8);
						((String[]) buf[11])[0] = rslt.getString(9, 45);
						((String[]) buf[12])[0] = rslt.getString(10, 25);
						((String[]) buf[13])[0] = rslt.getString(11, 25);
						((String[]) buf[14])[0] = rslt.getString(12, 10);
						((String[]) buf[15])[0] = rslt.getString(13, 2);
						((String[]) buf[16])[0] = rslt.getString(14, 14);
						((DateTime[]) buf[17])[0] = rslt.getGXDate(15);
						((String[]) buf[18])[0] = rslt.getString(16, 1);
						((String[]) buf[19])[0] = rslt.getString(17, 100);
						((String[]) buf[20])[0] = rslt.getString(18, 18);
						((String[]) buf[21])[0] = rslt.getString(19, 12);
						((long[]) buf[22])[0] = rslt.getLong(20);
						((String[]) buf[23])[0] = rslt.getString(21, 20);
						((String[]) buf[24])[0] = rslt.getString(22, 10);
						((String[]) buf[25])[0] = rslt.getString(23, 17);
						((String[]) buf[26])[0] = rslt.getString(24, 40);
						((String[]) buf[27])[0] = rslt.getString(25, 40);
						((String[]) buf[28])[0] = rslt.getString(26, 50);
						((String[]) buf[29])[0] = rslt.getString(27, 14);
						break;
					case 1 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((short[]) buf[2])[0] = rslt.getShort(2);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((String[]) buf[4])[0] = rslt.getString(3, 14);
						((DateTime[]) buf[5])[0] = rslt.getGXDate(4);
						((String[]) buf[6])[0] = rslt.getString(5, 80);
						((DateTime[]) buf[7])[0] = rslt.getGXDate(6);
						((DateTime[]) buf[8])[0] = rslt.getGXDate(7);
						((String[]) buf[9])[0] = rslt.getString(8, 45);
						((String[]) buf[10])[0] = rslt.getString(9, 25);
						((String[]) buf[11])[0] = rslt.getString(10, 25);
						((String[]) buf[12])[0] = rslt.getString(11, 10);
						((String[]) buf[13])[0] = rslt.getString(12, 2);
						((String[]) buf[14])[0] = rslt.getString(13, 14);
						((DateTime[]) buf[15])[0] = rslt.getGXDate(14);
						((String[]) buf[16])[0] = rslt.getString(15, 1);
						((String[]) buf[17])[0] = rslt.getString(16, 100);
						((String[]) buf[18])[0] = rslt.getString(17, 18);
						((String[]) buf[19])[0] = rslt.getString(18, 3);
						((int[]) buf[20])[0] = rslt.getInt(19);
						((bool[]) buf[21])[0] = rslt.wasNull(19);
						((String[]) buf[22])[0] = rslt.getString(20, 12);
						((long[]) buf[23])[0] = rslt.getLong(21);
						((String[]) buf[24])[0] = rslt.getString(22, 20);
						((String[]) buf[25])[0] = rslt.getString(23, 10);
						((String[]) buf[26])[0] = rslt.getString(24, 17);
						((String[]) buf[27])[0] = rslt.getString(25, 40);
						((String[]) buf[28])[0] = rslt.getString(26, 40);
						((String[]) buf[29])[0] = rslt.getString(27, 50);
						break;
			}
		}

		public void setParameters( int cursor ,
		                          IFieldSetter stmt ,
		                          Object[] parms )
		{
			short sIdx;
			switch ( cursor )
			{
					case 0 :
						sIdx = 0;
						if ( (short)(Convert.ToInt16(parms[0])) == 0 )
						{
							sIdx = (short)((short)(sIdx+1));
							stmt.SetParameter(sIdx, (DateTime)parms[4]);
						}
						if ( (short)(Convert.ToInt16(parms[1])) == 0 )
						{
							sIdx = (short)((short)(sIdx+1));
							stmt.SetParameter(sIdx, (DateTime)parms[5]);
						}
						if ( (short)(Convert.ToInt16(parms[2])) == 0 )
						{
							sIdx = (short)((short)(sIdx+1));
							stmt.SetParameter(sIdx, (short)parms[6]);
						}
						if ( (short)(Convert.ToInt16(parms[3])) == 0 )
						{
							sIdx = (short)((short)(sIdx+1));
							stmt.SetParameterChar(sIdx, (string)parms[7]);
						}
						return;
			}
		}

	}

}
namespace GeneXus.Programs {
	using System;
	using System.Threading;
	using GeneXus.Application;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	// built from app/GeneXus/Programs/validaleitor.cs
#if false
	public class validaleitor : GXProcedure
	{
		private string A52UsbCod;
		private string A1004UsbIndAtiv;
		private short A59UsnNroSeq;
		private String A60UsnValRecu;
		private bool n60UsnValRecu;
		private String AV9UsbCod;
		private String Gx_msg;
		private String AV8TemErro;
		private String scmdbuf;
		private IGxDataStore dsDefault;
		private String aP0_UsbCod;
		private IDataStoreProvider pr_default;
		private string[] P00CI2_A52UsbCod;
		private string[] P00CI2_A1004UsbIndAtiv;
		private String[] P00CI3_A60UsnValRecu;
		private bool[] P00CI3_n60UsnValRecu;
		private short[] P00CI3_A59UsnNroSeq;
		private string[] P00CI3_A52UsbCod;
		private String aP1_TemErro;
		private String aP2_Gx_msg;
		public validaleitor( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public validaleitor( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release()
		{
		}
		public override void initialize( )
		{
			scmdbuf = "";
			P00CI2_A52UsbCod = new string[] {""} ;
			P00CI2_A1004UsbIndAtiv = new string[] {""} ;
			A52UsbCod = "";
			A1004UsbIndAtiv = "";
			P00CI3_A60UsnValRecu = new String[] {""} ;
			P00CI3_n60UsnValRecu = new bool[] {false} ;
			P00CI3_A59UsnNroSeq = new short[1] ;
			P00CI3_A52UsbCod = new string[] {""} ;
			A60UsnValRecu = "";
			pr_default = new DataStoreProvider(context, new validaleitor__default(),
				new Object[][] {
					new Object[] {
					P00CI2_A52UsbCod, P00CI2_A1004UsbIndAtiv
					}
					, new Object[] {
					P00CI3_A60UsnValRecu, P00CI3_n60UsnValRecu, P00CI3_A59UsnNroSeq, P00CI3_A52UsbCod
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		public void execute( ref String aP0_UsbCod ,
		                    out String aP1_TemErro ,
		                    out String aP2_Gx_msg )
		{
			this.AV9UsbCod = aP0_UsbCod;
			this.AV8TemErro = "";
			this.Gx_msg = "";
			initialize();
			executePrivate();
			aP0_UsbCod=this.AV9UsbCod;
			aP1_TemErro=this.AV8TemErro;
			aP2_Gx_msg=this.Gx_msg;
		}

		public string executeUdp( ref String aP0_UsbCod ,
		                         out String aP1_TemErro )
		{
			execute(ref aP0_UsbCod, out aP1_TemErro, out aP2_Gx_msg);
			return Gx_msg ;
		}

		public void executeSubmit( ref String aP0_UsbCod ,
		                          out String aP1_TemErro ,
		                          out String aP2_Gx_msg )
		{
			validaleitor objvalidaleitor;
			objvalidaleitor = new validaleitor();
			objvalidaleitor.AV9UsbCod = aP0_UsbCod;
			objvalidaleitor.AV8TemErro = "";
			objvalidaleitor.Gx_msg = "";
			objvalidaleitor.context.SetSubmitInitialConfig(context);
			objvalidaleitor.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objvalidaleitor);
			aP0_UsbCod=this.AV9UsbCod;
			aP1_TemErro=this.AV8TemErro;
			aP2_Gx_msg=this.Gx_msg;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((validaleitor)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			AV8TemErro = "S";
			Gx_msg = "Leitor " + StringUtil.Trim( AV9UsbCod) + " sem cadastro";
			/* Using cursor P00CI2 */
			pr_default.execute(0, new Object[] {AV9UsbCod});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A52UsbCod = P00CI2_A52UsbCod[0];
				A1004UsbIndAtiv = P00CI2_A1004UsbIndAtiv[0];
				AV8TemErro = "N";
				Gx_msg = "";
				if (true) break;
			}
			pr_default.close(0);
			if ( StringUtil.StrCmp(AV8TemErro, "S") == 0 )
			{
				/* Using cursor P00CI3 */
				pr_default.execute(1, new Object[] {AV9UsbCod});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A60UsnValRecu = P00CI3_A60UsnValRecu[0];
					n60UsnValRecu = P00CI3_n60UsnValRecu[0];
					A59UsnNroSeq = P00CI3_A59UsnNroSeq[0];
					A52UsbCod = P00CI3_A52UsbCod[0];
					AV8TemErro = "N";
					Gx_msg = "";
					AV9UsbCod = A52UsbCod;
					pr_default.readNext(1);
				}
				pr_default.close(1);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

	}
#endif

	// built from app/GeneXus/Programs/validaleitor.cs
#if false
	public class validaleitor__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00CI2;
				 prmP00CI2 = new Object[] {
				new Object[] {"AV9UsbCod",GXType.NChar,14,0}
				} ;
				Object[] prmP00CI3;
				 prmP00CI3 = new Object[] {
				new Object[] {"AV9UsbCod",GXType.NChar,14,0}
				} ;
				def= new CursorDef[] {
						new CursorDef("P00CI2", "SELECT UsbCod, UsbIndAtiv FROM Emt011 WHERE UsbCod = :AV9UsbCod ORDER BY UsbCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CI2, 1,GxCacheFrequency.OFF ,false,true )
						,new CursorDef("P00CI3", "SELECT UsnValRecu, UsnNroSeq, UsbCod FROM EMT014 WHERE UsnNroSeq = 9 and UsnValRecu = :AV9UsbCod ORDER BY UsnNroSeq, UsnValRecu ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CI3, 100,GxCacheFrequency.OFF ,false,false )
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
						((string[]) buf[0])[0] = rslt.getString(1, 14);
						((string[]) buf[1])[0] = rslt.getString(2, 1);
						break;
					case 1 :
						((String[]) buf[0])[0] = rslt.getString(1, 50);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((short[]) buf[2])[0] = rslt.getShort(2);
						((string[]) buf[3])[0] = rslt.getString(3, 14);
						break;
			}
		}

		public void setParameters( int cursor ,
		                          IFieldSetter stmt ,
		                          Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameterChar(1, (String)parms[0]);
						break;
					case 1 :
						stmt.SetParameterChar(1, (String)parms[0]);
						break;
			}
		}

	}
#endif

}
namespace GeneXus.Programs {
	using System;
	using GeneXus.Application;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Mime;
	using GeneXus.Printer;
	using GeneXus.Procedure;
	using GeneXus.Resources;
	using GeneXus.Search;
	using GeneXus.Security;
	using GeneXus.Services;
	using GeneXus.Storage;
	using GeneXus.Utils;
	using GeneXus.Web;
	using GeneXus.Web.Notifications;
	using GeneXus.Web.Security;
	using System.Data.SqlTypes;
	using System.Drawing.Printing;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Xml.Serialization;
	using System.Threading;
	using System.Web.SessionState;
	using GeneXus.Utils;
	using GeneXus.Programs;
	// built from app/GeneXus/Programs/pmip046.cs
#if false
	public class pmip046 : GXProcedure
	{
		private String AV9UsuCod;
		private String AV8TxtCookie;
		private String AV10IndStatus;
		private String aP0_UsuCod;
		public pmip046( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pmip046( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release()
		{
		}
		public void execute( ref String aP0_UsuCod )
		{
			this.AV9UsuCod = aP0_UsuCod;
			initialize();
			executePrivate();
			aP0_UsuCod=this.AV9UsuCod;
		}

		public string executeUdp( )
		{
			execute(ref aP0_UsuCod);
			return AV9UsuCod ;
		}

		public void executeSubmit( ref String aP0_UsuCod )
		{
			pmip046 objpmip046;
			objpmip046 = new pmip046();
			objpmip046.AV9UsuCod = aP0_UsuCod;
			objpmip046.context.SetSubmitInitialConfig(context);
			objpmip046.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmip046);
			aP0_UsuCod=this.AV9UsuCod;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pmip046)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			AV8TxtCookie = context.GetSession().Get( "multiacervoidoperador");
			AV10IndStatus = StringUtil.Substring( AV8TxtCookie, 1, 1);
			if ( StringUtil.StrCmp(AV10IndStatus, "1") == 0 )
			{
				AV9UsuCod = StringUtil.Substring( AV8TxtCookie, 2, 6);
			}
			else
			{
				AV9UsuCod = "";
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV8TxtCookie = "";
			AV10IndStatus = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}
#endif

}
namespace GeneXus.Programs {
	using System;
	using GeneXus.Application;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Mime;
	using GeneXus.Printer;
	using GeneXus.Procedure;
	using GeneXus.Resources;
	using GeneXus.Search;
	using GeneXus.Security;
	using GeneXus.Services;
	using GeneXus.Storage;
	using GeneXus.Utils;
	using GeneXus.Web;
	using GeneXus.Web.Notifications;
	using GeneXus.Web.Security;
	using System.Data.SqlTypes;
	using System.Drawing.Printing;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Xml.Serialization;
	using System.Threading;
	using System.Web.SessionState;
	using GeneXus.Utils;
	using GeneXus.Programs;
	// built from app/GeneXus/Programs/retornaconfiguracaopath_temps.cs
#if false
	public class retornaconfiguracaopath_temps : GXProcedure
	{
		private String AV9DirPastaTemporaria;
		private String GXt_char1;
		private String AV8CfgValConteudo;
		private String AV10Temp;
		private String aP0_DirPastaTemporaria;
		public retornaconfiguracaopath_temps( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public retornaconfiguracaopath_temps( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release()
		{
		}
		public void execute( out String aP0_DirPastaTemporaria )
		{
			this.AV9DirPastaTemporaria = "" ;
			initialize();
			executePrivate();
			aP0_DirPastaTemporaria=this.AV9DirPastaTemporaria;
		}

		public string executeUdp( )
		{
			execute(out aP0_DirPastaTemporaria);
			return AV9DirPastaTemporaria ;
		}

		public void executeSubmit( out String aP0_DirPastaTemporaria )
		{
			retornaconfiguracaopath_temps objretornaconfiguracaopath_temps;
			objretornaconfiguracaopath_temps = new retornaconfiguracaopath_temps();
			objretornaconfiguracaopath_temps.AV9DirPastaTemporaria = "" ;
			objretornaconfiguracaopath_temps.context.SetSubmitInitialConfig(context);
			objretornaconfiguracaopath_temps.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornaconfiguracaopath_temps);
			aP0_DirPastaTemporaria=this.AV9DirPastaTemporaria;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((retornaconfiguracaopath_temps)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			GXt_char1 = "PATH-TEMPS";
			new pgsp019(context ).execute( ref  GXt_char1, ref  AV8CfgValConteudo) ;
			AV9DirPastaTemporaria = StringUtil.Trim( AV8CfgValConteudo);
			new pgsp191(context ).execute( ref  AV9DirPastaTemporaria) ;
			AV10Temp = StringUtil.Substring( AV9DirPastaTemporaria, StringUtil.Len( AV9DirPastaTemporaria)-4, 5);
			if ( ( StringUtil.StrCmp(AV10Temp, "Temp\\") != 0 ) && ( StringUtil.StrCmp(AV10Temp, "Temp/") != 0 ) )
			{
				AV9DirPastaTemporaria = AV9DirPastaTemporaria + "Temp\\";
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			GXt_char1 = "";
			AV8CfgValConteudo = "";
			AV10Temp = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}
#endif

}
namespace GeneXus.Programs {
	using System;
	using GeneXus.Application;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Mime;
	using GeneXus.Printer;
	using GeneXus.Procedure;
	using GeneXus.Resources;
	using GeneXus.Search;
	using GeneXus.Security;
	using GeneXus.Services;
	using GeneXus.Storage;
	using GeneXus.Utils;
	using GeneXus.Web;
	using GeneXus.Web.Notifications;
	using GeneXus.Web.Security;
	using System.Data.SqlTypes;
	using System.Drawing.Printing;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Xml.Serialization;
	using System.Threading;
	using System.Web.SessionState;
	using GeneXus.Utils;
	using GeneXus.Programs;
	// built from app/GeneXus/Programs/limpasubcabecalhotemporario.cs
#if false
	public class limpasubcabecalhotemporario : GXProcedure
	{
		private String AV9ParmCodOperador;
		private String AV8IndImprimiuSubcabecalho;
		private GeneXus.Http.IGxSession AV10Sessao;
		private String AV11DscSubcabecalhoTemporario;
		public limpasubcabecalhotemporario( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public limpasubcabecalhotemporario( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release()
		{
		}
		public void execute( string aP0_ParmCodOperador )
		{
			this.AV9ParmCodOperador = aP0_ParmCodOperador;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_ParmCodOperador )
		{
			limpasubcabecalhotemporario objlimpasubcabecalhotemporario;
			objlimpasubcabecalhotemporario = new limpasubcabecalhotemporario();
			objlimpasubcabecalhotemporario.AV9ParmCodOperador = aP0_ParmCodOperador;
			objlimpasubcabecalhotemporario.context.SetSubmitInitialConfig(context);
			objlimpasubcabecalhotemporario.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objlimpasubcabecalhotemporario);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((limpasubcabecalhotemporario)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			AV8IndImprimiuSubcabecalho = AV10Sessao.Get("MultiAcervo_Imprimiu");
			if ( StringUtil.StrCmp(AV8IndImprimiuSubcabecalho, "S") == 0 )
			{
				AV11DscSubcabecalhoTemporario = "";
				new gravacomplementoparaoperador(context ).execute(  AV9ParmCodOperador,  "2",  AV11DscSubcabecalhoTemporario) ;
				AV10Sessao.Set("MultiAcervo_Imprimiu", "N");
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV8IndImprimiuSubcabecalho = "";
			AV10Sessao = context.GetSession();
			AV11DscSubcabecalhoTemporario = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}
#endif

}
