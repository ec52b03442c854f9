using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	using System.Threading;
	public class garnorex378 : GXProcedure {
		public garnorex378( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("MultiAcervo");
		}

		public garnorex378( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( out int aP0_NroTomboRetorno )
		{
			this.AV8NroTomboRetorno = 0 ;
			initialize();
			executePrivate();
			aP0_NroTomboRetorno=this.AV8NroTomboRetorno;
		}

		public int executeUdp( )
		{
			execute(out aP0_NroTomboRetorno);
			return AV8NroTomboRetorno ;
		}

		public void executeSubmit( out int aP0_NroTomboRetorno )
		{
			garnorex378 objpabp378;
			objpabp378 = new garnorex378();
			objpabp378.AV8NroTomboRetorno = 0 ;
			objpabp378.context.SetSubmitInitialConfig(context);
			objpabp378.initialize();
			// The copy runs on a pool thread. This method returns the caller's own field at once,
			// which is still its initial value, not the worker's result.
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objpabp378));
			aP0_NroTomboRetorno=this.AV8NroTomboRetorno;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((garnorex378)stateInfo).executePrivate();
			}
			catch ( System.Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		/// <summary>
		/// Walks the numbers upward from 0, asking each time for the smallest DvoNroTomb above the
		/// current start. It stops at the first gap, or at the first value above the highest number
		/// in use when there is no gap. Example: with 1, 2 and 5 in use, the probes after 0, 1 and
		/// 2 return 1, 2 and 5, and the result is 3.
		/// </summary>
		void executePrivate( )
		{
			AV10IndEncerraRepeticao = "N" ;
			AV11NroTomboInicial = 0 ;
			AV12NroTomboLido = 0 ;
			while ( StringUtil.StrCmp(AV10IndEncerraRepeticao, "N") == 0 )
			{
				AV13IndAchouTombo = "N" ;
				/* Using cursor P006U2 */
				pr_default.execute(0, new Object[] {AV11NroTomboInicial});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A27DvoNroTomb = P006U2_A27DvoNroTomb[0] ;
					A5DocNro = P006U2_A5DocNro[0] ;
					A16UndCod = P006U2_A16UndCod[0] ;
					A17DoeNroSequ = P006U2_A17DoeNroSequ[0] ;
					A22DvoNroVolu = P006U2_A22DvoNroVolu[0] ;
					A23DvoNroTomo = P006U2_A23DvoNroTomo[0] ;
					AV12NroTomboLido = A27DvoNroTomb ;
					AV13IndAchouTombo = "S" ;
					pr_default.readNext(0);
				}
				pr_default.close(0);
				// No row lies above the start, so start+1 is past the highest number in use. With
				// an empty table the first pass returns 1.
				if ( StringUtil.StrCmp(AV13IndAchouTombo, "N") == 0 )
				{
					AV8NroTomboRetorno = (int)(AV11NroTomboInicial+1) ;
					AV10IndEncerraRepeticao = "S" ;
				}
				else
				{
					// Reached only when the row found holds DvoNroTomb 0. The row must exceed the
					// start, so this cannot happen while the start is 0 or higher. Here the answer
					// falls back to 1.
					if ( AV12NroTomboLido == 0 )
					{
						AV8NroTomboRetorno = 1 ;
						AV10IndEncerraRepeticao = "S" ;
					}
					else
					{
						// A next number greater than start+1 means start+1 is free. If it equals
						// start+1, that number is taken and the loop moves on by one. Each pass
						// costs one query, so a long unbroken run of numbers means as many round
						// trips.
						if ( AV12NroTomboLido > AV11NroTomboInicial + 1 )
						{
							AV8NroTomboRetorno = (int)(AV11NroTomboInicial+1) ;
							AV10IndEncerraRepeticao = "S" ;
						}
						else
						{
							AV11NroTomboInicial = (int)(AV11NroTomboInicial+1) ;
						}
					}
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context. When a
			// caller's context is shared, the caller owns them.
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
			AV10IndEncerraRepeticao = "" ;
			AV13IndAchouTombo = "" ;
			scmdbuf = "" ;
			P006U2_A27DvoNroTomb = new int[1] ;
			P006U2_A5DocNro = new int[1] ;
			P006U2_A16UndCod = new short[1] ;
			P006U2_A17DoeNroSequ = new short[1] ;
			P006U2_A22DvoNroVolu = new int[1] ;
			P006U2_A23DvoNroTomo = new short[1] ;
			pr_default = new DataStoreProvider(context, new garnorex378__default(),
				new Object[][] {
					new Object[] {
					P006U2_A27DvoNroTomb, P006U2_A5DocNro, P006U2_A16UndCod, P006U2_A17DoeNroSequ, P006U2_A22DvoNroVolu, P006U2_A23DvoNroTomo
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A16UndCod ;
		private short A17DoeNroSequ ;
		private short A23DvoNroTomo ;
		private int AV8NroTomboRetorno ;
		private int AV11NroTomboInicial ;
		private int AV12NroTomboLido ;
		private int A27DvoNroTomb ;
		private int A5DocNro ;
		private int A22DvoNroVolu ;
		private String AV10IndEncerraRepeticao ;
		private String AV13IndAchouTombo ;
		private String scmdbuf ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P006U2_A27DvoNroTomb ;
		private int[] P006U2_A5DocNro ;
		private short[] P006U2_A16UndCod ;
		private short[] P006U2_A17DoeNroSequ ;
		private int[] P006U2_A22DvoNroVolu ;
		private short[] P006U2_A23DvoNroTomo ;
		private int aP0_NroTomboRetorno ;
	}

	public class garnorex378__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			 };
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The definitions are built once and cached in a static shared by all instances. Any
			// change to the SQL or to its parameters takes effect only when the process restarts.
			if ( def == null )
			{
				 Object[] prmP006U2;
				 prmP006U2 = new Object[] {
				 new Object[] {"AV11NroTomboInicial",GXType.Int32,9,0}
				 };
				 // The inner ORDER BY followed by rownum <= 1 returns one row, the lowest number
				 // above the parameter. The rownum filter must stay outside the ordered subquery.
				 // Applied directly, it would limit the rows before sorting and not return the
				 // minimum.
				 def= new CursorDef[] {
					 new CursorDef("P006U2", "SELECT * FROM (SELECT DvoNroTomb, DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo FROM T0050 WHERE DvoNroTomb > :AV11NroTomboInicial ORDER BY DvoNroTomb) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006U2, 1,GxCacheFrequency.OFF,false,true)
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
					((int[]) buf[1])[0] = rslt.getInt(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((int[]) buf[4])[0] = rslt.getInt(5);
					((short[]) buf[5])[0] = rslt.getShort(6);
					return;
			}
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (int)parms[0]);
					return;
			}
		}

	}

	// built from app/GeneXus/Programs/garnorex013.cs
#if false
	public class garnorex013 : GXProcedure
	{
		public garnorex013( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("MultiAcervo");
		}

		public garnorex013( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( ref int aP0_NroTombo ,
                             ref String aP1_TemErro ,
                             ref String aP2_Gx_msg )
		{
			this.AV8NroTombo = aP0_NroTombo;
			this.AV12TemErro = aP1_TemErro;
			this.Gx_msg = aP2_Gx_msg;
			initialize();
			executePrivate();
			aP0_NroTombo=this.AV8NroTombo;
			aP1_TemErro=this.AV12TemErro;
			aP2_Gx_msg=this.Gx_msg;
		}

		public String executeUdp( ref int aP0_NroTombo ,
                                  ref String aP1_TemErro )
		{
			execute(ref aP0_NroTombo, ref aP1_TemErro, ref aP2_Gx_msg);
			return Gx_msg ;
		}

		public void executeSubmit( ref int aP0_NroTombo ,
                                   ref String aP1_TemErro ,
                                   ref String aP2_Gx_msg )
		{
			garnorex013 objpabp013;
			objpabp013 = new garnorex013();
			objpabp013.AV8NroTombo = aP0_NroTombo;
			objpabp013.AV12TemErro = aP1_TemErro;
			objpabp013.Gx_msg = aP2_Gx_msg;
			objpabp013.context.SetSubmitInitialConfig(context);
			objpabp013.initialize();
			// The caller's ref arguments receive this instance's values back, not those of the
			// queued worker. So the outcome of the background check is never returned here.
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objpabp013));
			aP0_NroTombo=this.AV8NroTombo;
			aP1_TemErro=this.AV12TemErro;
			aP2_Gx_msg=this.Gx_msg;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((garnorex013)stateInfo).executePrivate();
			}
			catch ( System.Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		/// <summary>
		/// Rejects 0 as "not filled in". For any other number it lists every document that already
		/// uses it and sets TemErro to "S" if at least one is found.
		/// </summary>
		void executePrivate( )
		{
			AV12TemErro = "N" ;
			AV13QtdNroTomb = 0 ;
			if ( AV8NroTombo == 0 )
			{
				AV12TemErro = "S" ;
				Gx_msg = "Número de tombo deve ser informado !" ;
				cleanup();
				return  ;
			}
			/* Using cursor P001V2 */
			pr_default.execute(0, new Object[] {AV8NroTombo});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A27DvoNroTomb = P001V2_A27DvoNroTomb[0] ;
				A5DocNro = P001V2_A5DocNro[0] ;
				A16UndCod = P001V2_A16UndCod[0] ;
				A17DoeNroSequ = P001V2_A17DoeNroSequ[0] ;
				A22DvoNroVolu = P001V2_A22DvoNroVolu[0] ;
				A23DvoNroTomo = P001V2_A23DvoNroTomo[0] ;
				AV13QtdNroTomb = (int)(AV13QtdNroTomb+1) ;
				if ( AV13QtdNroTomb == 1 )
				{
					// The first match starts the message. Each later match adds " e " and its
					// document number, so two matches give "...documento 12 e 40". Numbers are
					// formatted 6 wide and then trimmed.
					Gx_msg = "Número do tombo já existe no documento "+StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 6, 0)) ;
				}
				else
				{
					Gx_msg = StringUtil.Trim( Gx_msg)+" e "+StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 6, 0)) ;
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			if ( AV13QtdNroTomb > 0 )
			{
				AV12TemErro = "S" ;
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
			scmdbuf = "" ;
			P001V2_A27DvoNroTomb = new int[1] ;
			P001V2_A5DocNro = new int[1] ;
			P001V2_A16UndCod = new short[1] ;
			P001V2_A17DoeNroSequ = new short[1] ;
			P001V2_A22DvoNroVolu = new int[1] ;
			P001V2_A23DvoNroTomo = new short[1] ;
			pr_default = new DataStoreProvider(context, new garnorex013__default(),
				new Object[][] {
					new Object[] {
					P001V2_A27DvoNroTomb, P001V2_A5DocNro, P001V2_A16UndCod, P001V2_A17DoeNroSequ, P001V2_A22DvoNroVolu, P001V2_A23DvoNroTomo
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A16UndCod ;
		private short A17DoeNroSequ ;
		private short A23DvoNroTomo ;
		private int AV8NroTombo ;
		private int AV13QtdNroTomb ;
		private int A27DvoNroTomb ;
		private int A5DocNro ;
		private int A22DvoNroVolu ;
		private String AV12TemErro ;
		private String Gx_msg ;
		private String scmdbuf ;
		private IGxDataStore dsDefault ;
		private int aP0_NroTombo ;
		private String aP1_TemErro ;
		private String aP2_Gx_msg ;
		private IDataStoreProvider pr_default ;
		private int[] P001V2_A27DvoNroTomb ;
		private int[] P001V2_A5DocNro ;
		private short[] P001V2_A16UndCod ;
		private short[] P001V2_A17DoeNroSequ ;
		private int[] P001V2_A22DvoNroVolu ;
		private short[] P001V2_A23DvoNroTomo ;
	}
#endif

	// built from app/GeneXus/Programs/garnorex013.cs
#if false
	public class garnorex013__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			 };
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP001V2;
				 prmP001V2 = new Object[] {
				 new Object[] {"AV8NroTombo",GXType.Int32,9,0}
				 };
				 // The rows are ordered by UndCod within the same number, so the documents are
				 // listed in that order. A document that repeats across rows is named once per
				 // row.
				 def= new CursorDef[] {
					 new CursorDef("P001V2", "SELECT DvoNroTomb, DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo FROM T0050 WHERE DvoNroTomb = :AV8NroTombo ORDER BY DvoNroTomb, UndCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001V2, 100,GxCacheFrequency.OFF,false,false)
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
					((int[]) buf[1])[0] = rslt.getInt(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((int[]) buf[4])[0] = rslt.getInt(5);
					((short[]) buf[5])[0] = rslt.getShort(6);
					return;
			}
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (int)parms[0]);
					return;
			}
		}

	}
#endif

	// built from app/GeneXus/Programs/pgsp060.cs
#if false
	public class pgsp060 : GXProcedure
	{
		public pgsp060( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pgsp060( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( String aP0_RolTextos ,
		                     String aP1_ChrSeparador ,
		                     out String[] aP2_VetTextos ,
		                     out int aP3_QtdTextos ,
		                     out String aP4_TemErro ,
		                     out String aP5_Gx_msg )
		{
			this.AV12RolTextos = aP0_RolTextos;
			this.AV16ChrSeparador = aP1_ChrSeparador;
			// The output array always has 100 entries, whatever the number of items found.
			this.AV13VetTextos = new String [100] ;
			GX_I = 1 ;
			while ( GX_I <= 100 )
			{
				this.AV13VetTextos[GX_I-1] = "" ;
				GX_I = (int)(GX_I+1) ;
			}
			this.AV14QtdTextos = 0 ;
			this.AV15TemErro = "" ;
			this.Gx_msg = "" ;
			initialize();
			executePrivate();
			aP2_VetTextos=this.AV13VetTextos;
			aP3_QtdTextos=this.AV14QtdTextos;
			aP4_TemErro=this.AV15TemErro;
			aP5_Gx_msg=this.Gx_msg;
		}

		public String executeUdp( String aP0_RolTextos ,
		                          String aP1_ChrSeparador ,
		                          out String[] aP2_VetTextos ,
		                          out int aP3_QtdTextos ,
		                          out String aP4_TemErro )
		{
			execute(aP0_RolTextos, aP1_ChrSeparador, out aP2_VetTextos, out aP3_QtdTextos, out aP4_TemErro, out aP5_Gx_msg);
			return Gx_msg ;
		}

		public void executeSubmit( String aP0_RolTextos ,
		                           String aP1_ChrSeparador ,
		                           out String[] aP2_VetTextos ,
		                           out int aP3_QtdTextos ,
		                           out String aP4_TemErro ,
		                           out String aP5_Gx_msg )
		{
			pgsp060 objpgsp060;
			objpgsp060 = new pgsp060();
			objpgsp060.AV12RolTextos = aP0_RolTextos;
			objpgsp060.AV16ChrSeparador = aP1_ChrSeparador;
			objpgsp060.AV13VetTextos = new String [100] ;
			GX_I = 1 ;
			while ( GX_I <= 100 )
			{
				objpgsp060.AV13VetTextos[GX_I-1] = "" ;
				GX_I = (int)(GX_I+1) ;
			}
			objpgsp060.AV14QtdTextos = 0 ;
			objpgsp060.AV15TemErro = "" ;
			objpgsp060.Gx_msg = "" ;
			objpgsp060.context.SetSubmitInitialConfig(context);
			objpgsp060.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objpgsp060));
			aP2_VetTextos=this.AV13VetTextos;
			aP3_QtdTextos=this.AV14QtdTextos;
			aP4_TemErro=this.AV15TemErro;
			aP5_Gx_msg=this.Gx_msg;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pgsp060)stateInfo).executePrivate();
			}
			catch ( System.Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		/// <summary>
		/// Splits RolTextos on each exact occurrence of ChrSeparador, compared one character at a
		/// time. A separator longer than one character therefore never matches. Every item is
		/// trimmed when stored.
		/// </summary>
		void executePrivate( )
		{
			// Clears all 100 slots again so that unused entries are empty. The count QtdTextos
			// tells how many of them are valid.
			AV9i = 1 ;
			while ( AV9i <= 100 )
			{
				AV13VetTextos[AV9i-1] = "" ;
				AV9i = (int)(AV9i+1) ;
			}
			AV15TemErro = "N" ;
			AV14QtdTextos = 0 ;
			AV10ValChar = "" ;
			AV8TamCampo = StringUtil.Len( AV12RolTextos) ;
			AV17TamParteCampo = 0 ;
			AV9i = 1 ;
			while ( AV9i <= AV8TamCampo )
			{
				AV11CharLido = StringUtil.Substring( AV12RolTextos, AV9i, 1) ;
				if ( StringUtil.StrCmp(AV11CharLido, AV16ChrSeparador) == 0 )
				{
					// Separators next to each other store an empty item. Each one uses up a slot
					// just like a filled item, so "a;;b" gives three items.
					gxS1111( ) ;
					if (returnInSub) { cleanup(); return; }
				}
				else
				{
					// Takes only the first TamParteCampo characters of ValChar before appending.
					// This keeps the piece length and the counter in step, because that count is
					// reset with ValChar in gxS1111.
					AV10ValChar = StringUtil.Substring( AV10ValChar, 1, AV17TamParteCampo) + AV11CharLido ;
					AV17TamParteCampo = (short)(AV17TamParteCampo+1) ;
				}
				AV9i = (int)(AV9i+1) ;
			}
			// A trailing piece is stored only if it is not blank, so a final separator does not
			// add an empty item. A whitespace-only separator-free tail is also dropped.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10ValChar)) )
			{
				gxS1111( ) ;
				if (returnInSub) { cleanup(); return; }
			}
			cleanup();
		}

		/// <summary>
		/// Stores the current piece in the next slot, up to 100. When all 100 slots are full, it
		/// sets the error and message instead. The piece is kept and returnInSub is never set, so
		/// parsing goes on and every later item is dropped too.
		/// </summary>
		protected void gxS1111( )
		{
			if ( AV14QtdTextos < 100 )
			{
				AV14QtdTextos = (int)(AV14QtdTextos+1) ;
				AV13VetTextos[AV14QtdTextos-1] = StringUtil.Trim( AV10ValChar) ;
				AV10ValChar = "" ;
				AV17TamParteCampo = 0 ;
			}
			else
			{
				AV15TemErro = "S" ;
				Gx_msg = "Esgotou capacidade de 100 itens no rol" ;
			}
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
			AV10ValChar = "" ;
			AV11CharLido = "" ;
			context.Gx_err = 0;
		}

		private short AV17TamParteCampo ;
		private int GX_I ;
		private int AV9i ;
		private int AV14QtdTextos ;
		private int AV8TamCampo ;
		private String AV12RolTextos ;
		private String AV16ChrSeparador ;
		private String[] AV13VetTextos ;
		private String Gx_msg ;
		private String AV15TemErro ;
		private String AV10ValChar ;
		private String AV11CharLido ;
		private bool returnInSub ;
		private String[] aP2_VetTextos ;
		private int aP3_QtdTextos ;
		private String aP4_TemErro ;
		private String aP5_Gx_msg ;
	}
#endif

}
