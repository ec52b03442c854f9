/*
 * Keeps one subfield row of MAT012, found by eight numeric keys, in step with an operation code:
 * "INS" writes a new row, "UPD" changes the entity code of an existing row, and "DEL" runs S111
 * against the row. For entity type "NU", the value itself lives in a MAT005 row, reached through
 * inserecampoavulso, atualizacampoavulso or cursor 4. That row's number is kept as text in
 * ScdCodEnti. INS also runs S111 first, against the same key. Every run ends by calling
 * gravaindicadormodificacaoemdocumento with the document number and "S", then cleanup commits.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pmap001 : GXProcedure
	{
		public pmap001( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context and leaves its connections open; cleanup still commits.
		/// </summary>
		public pmap001( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// All twelve arguments are copied into fields and back out after the run. In the code
		/// shown, only ScdCodEnti can come back changed: on INS with type "NU" it returns the new
		/// MAT005 number as text.
		/// </summary>
		public void execute( ref string aP0_TipFuncao ,
							 ref int aP1_DocNro ,
							 ref int aP2_CedNroItem ,
							 ref short aP3_CedNroArtigo ,
							 ref short aP4_CedNroSeqC ,
							 ref short aP5_CedNroRepC ,
							 ref short aP6_ScdNroAgru ,
							 ref short aP7_ScdNroSeqS ,
							 ref short aP8_ScdNroRepS ,
							 ref string aP9_ScdValCont ,
							 ref string aP10_ScdCodEnti ,
							 ref string aP11_DisTipEntE )
		{
			this.AV17TipFuncao = aP0_TipFuncao;
			this.AV10DocNro = aP1_DocNro;
			this.AV23CedNroItem = aP2_CedNroItem;
			this.AV24CedNroArtigo = aP3_CedNroArtigo;
			this.AV11CedNroSeqC = aP4_CedNroSeqC;
			this.AV12CedNroRepC = aP5_CedNroRepC;
			this.AV22ScdNroAgru = aP6_ScdNroAgru;
			this.AV14ScdNroSeqS = aP7_ScdNroSeqS;
			this.AV15ScdNroRepS = aP8_ScdNroRepS;
			this.AV9ScdValCont = aP9_ScdValCont;
			this.AV18ScdCodEnti = aP10_ScdCodEnti;
			this.AV19DisTipEntE = aP11_DisTipEntE;
			initialize();
			executePrivate();
			aP0_TipFuncao=this.AV17TipFuncao;
			aP1_DocNro=this.AV10DocNro;
			aP2_CedNroItem=this.AV23CedNroItem;
			aP3_CedNroArtigo=this.AV24CedNroArtigo;
			aP4_CedNroSeqC=this.AV11CedNroSeqC;
			aP5_CedNroRepC=this.AV12CedNroRepC;
			aP6_ScdNroAgru=this.AV22ScdNroAgru;
			aP7_ScdNroSeqS=this.AV14ScdNroSeqS;
			aP8_ScdNroRepS=this.AV15ScdNroRepS;
			aP9_ScdValCont=this.AV9ScdValCont;
			aP10_ScdCodEnti=this.AV18ScdCodEnti;
			aP11_DisTipEntE=this.AV19DisTipEntE;
		}

		/// <summary>
		/// Passes the instance field aP11_DisTipEntE as the twelfth argument and returns
		/// AV19DisTipEntE as execute leaves it.
		/// </summary>
		public string executeUdp( ref string aP0_TipFuncao ,
								  ref int aP1_DocNro ,
								  ref int aP2_CedNroItem ,
								  ref short aP3_CedNroArtigo ,
								  ref short aP4_CedNroSeqC ,
								  ref short aP5_CedNroRepC ,
								  ref short aP6_ScdNroAgru ,
								  ref short aP7_ScdNroSeqS ,
								  ref short aP8_ScdNroRepS ,
								  ref string aP9_ScdValCont ,
								  ref string aP10_ScdCodEnti )
		{
			execute(ref aP0_TipFuncao, ref aP1_DocNro, ref aP2_CedNroItem, ref aP3_CedNroArtigo, ref aP4_CedNroSeqC, ref aP5_CedNroRepC, ref aP6_ScdNroAgru, ref aP7_ScdNroSeqS, ref aP8_ScdNroRepS, ref aP9_ScdValCont, ref aP10_ScdCodEnti, ref aP11_DisTipEntE);
			return AV19DisTipEntE ;
		}

		public void executeSubmit( ref string aP0_TipFuncao ,
								   ref int aP1_DocNro ,
								   ref int aP2_CedNroItem ,
								   ref short aP3_CedNroArtigo ,
								   ref short aP4_CedNroSeqC ,
								   ref short aP5_CedNroRepC ,
								   ref short aP6_ScdNroAgru ,
								   ref short aP7_ScdNroSeqS ,
								   ref short aP8_ScdNroRepS ,
								   ref string aP9_ScdValCont ,
								   ref string aP10_ScdCodEnti ,
								   ref string aP11_DisTipEntE )
		{
			pmap001 objpmap001;
			objpmap001 = new pmap001();
			objpmap001.AV17TipFuncao = aP0_TipFuncao;
			objpmap001.AV10DocNro = aP1_DocNro;
			objpmap001.AV23CedNroItem = aP2_CedNroItem;
			objpmap001.AV24CedNroArtigo = aP3_CedNroArtigo;
			objpmap001.AV11CedNroSeqC = aP4_CedNroSeqC;
			objpmap001.AV12CedNroRepC = aP5_CedNroRepC;
			objpmap001.AV22ScdNroAgru = aP6_ScdNroAgru;
			objpmap001.AV14ScdNroSeqS = aP7_ScdNroSeqS;
			objpmap001.AV15ScdNroRepS = aP8_ScdNroRepS;
			objpmap001.AV9ScdValCont = aP9_ScdValCont;
			objpmap001.AV18ScdCodEnti = aP10_ScdCodEnti;
			objpmap001.AV19DisTipEntE = aP11_DisTipEntE;
			objpmap001.context.SetSubmitInitialConfig(context);
			objpmap001.initialize();
			// The copy-back below reads this instance's fields, not those of the queued instance,
			// which runs later on its own context.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpmap001);
			aP0_TipFuncao=this.AV17TipFuncao;
			aP1_DocNro=this.AV10DocNro;
			aP2_CedNroItem=this.AV23CedNroItem;
			aP3_CedNroArtigo=this.AV24CedNroArtigo;
			aP4_CedNroSeqC=this.AV11CedNroSeqC;
			aP5_CedNroRepC=this.AV12CedNroRepC;
			aP6_ScdNroAgru=this.AV22ScdNroAgru;
			aP7_ScdNroSeqS=this.AV14ScdNroSeqS;
			aP8_ScdNroRepS=this.AV15ScdNroRepS;
			aP9_ScdValCont=this.AV9ScdValCont;
			aP10_ScdCodEnti=this.AV18ScdCodEnti;
			aP11_DisTipEntE=this.AV19DisTipEntE;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pmap001)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			AV26IndDebug = false ;
			if ( AV26IndDebug )
			{
				Gx_msg = "map001. " + AV17TipFuncao + ",Doc=" + StringUtil.Str( (decimal)(AV10DocNro), 6, 0) + "," + StringUtil.Str( (decimal)(AV11CedNroSeqC), 4, 0) + StringUtil.Str( (decimal)(AV12CedNroRepC), 3, 0) + ". Agrup: " + StringUtil.Str( (decimal)(AV22ScdNroAgru), 2, 0) + StringUtil.Str( (decimal)(AV14ScdNroSeqS), 3, 0) + StringUtil.Str( (decimal)(AV15ScdNroRepS), 4, 0) + ". Tipo:" + AV19DisTipEntE;
				GX_msglist.addItem(Gx_msg);
			}
			if ( StringUtil.StrCmp(AV17TipFuncao, "INS") == 0 )
			{
				if ( StringUtil.StrCmp(AV19DisTipEntE, "NU") == 0 )
				{
					// The value goes into MAT005, and the number returned is formatted with 8
					// digits and trimmed: 42 becomes "42". This is stored as the entity code.
					new inserecampoavulso(context ).execute(  AV9ScdValCont, out  AV20CvdNro) ;
					AV18ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV20CvdNro), 8, 0)) ;
				}
				// Runs after AV18ScdCodEnti is set, because S111 overwrites AV20CvdNro with the
				// number parsed from any existing row.
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				A5DocNro = AV10DocNro ;
				A241CedNroItem = AV23CedNroItem ;
				A242CedNroArti = AV24CedNroArtigo ;
				A243CedNroSeqC = AV11CedNroSeqC ;
				A244CedNroRepC = AV12CedNroRepC ;
				A245ScdNroAgru = AV22ScdNroAgru ;
				A246ScdNroSeqS = AV14ScdNroSeqS ;
				A247ScdNroRepS = AV15ScdNroRepS ;
				A248ScdTipEnti = AV19DisTipEntE ;
				A249ScdCodEnti = AV18ScdCodEnti ;
				// The ScdCampo1L column is always written as a single space.
				A250ScdCampo1L = " " ;
				// Cursor 0 takes the eight key values, then the type, the entity code and the
				// ScdCampo1L value, in that order.
				pr_default.execute(0, new Object[] {A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC, A245ScdNroAgru, A246ScdNroSeqS, A247ScdNroRepS, A248ScdTipEnti, A249ScdCodEnti, A250ScdCampo1L});
				pr_default.close(0);
				dsDefault.SmartCacheProvider.SetUpdated("MAT012") ;
				// Status 1 from the write is reported as GXM_noupdate with Gx_err = 1; anything
				// else clears the error.
				if ( (pr_default.getStatus(0) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			if ( StringUtil.StrCmp(AV17TipFuncao, "UPD") == 0 )
			{
				/* Using cursor P00GN3 */
				pr_default.execute(1, new Object[] {AV10DocNro, AV23CedNroItem, AV24CedNroArtigo, AV11CedNroSeqC, AV12CedNroRepC, AV22ScdNroAgru, AV14ScdNroSeqS, AV15ScdNroRepS});
				// Status 101 means no row was fetched. When no row matches, UPD writes nothing,
				// but the document flag below is still set.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A247ScdNroRepS = P00GN3_A247ScdNroRepS[0] ;
					A246ScdNroSeqS = P00GN3_A246ScdNroSeqS[0] ;
					A245ScdNroAgru = P00GN3_A245ScdNroAgru[0] ;
					A244CedNroRepC = P00GN3_A244CedNroRepC[0] ;
					A243CedNroSeqC = P00GN3_A243CedNroSeqC[0] ;
					A242CedNroArti = P00GN3_A242CedNroArti[0] ;
					A241CedNroItem = P00GN3_A241CedNroItem[0] ;
					A5DocNro = P00GN3_A5DocNro[0] ;
					A248ScdTipEnti = P00GN3_A248ScdTipEnti[0] ;
					A249ScdCodEnti = P00GN3_A249ScdCodEnti[0] ;
					if ( AV26IndDebug )
					{
						GX_msglist.addItem("pmap001... achei o subcampo");
					}
					// This decision uses the stored type of the row, not the type passed in.
					if ( StringUtil.StrCmp(A248ScdTipEnti, "NU") == 0 )
					{
						// The stored code is parsed as the MAT005 number ("42" becomes 42), and
						// atualizacampoavulso gets that number with the new value. The entity code
						// itself stays as it was.
						AV20CvdNro = (int)(NumberUtil.Val( A249ScdCodEnti, ".")) ;
						new atualizacampoavulso(context).execute(  AV20CvdNro,  AV9ScdValCont) ;
					}
					else
					{
						// For types other than "NU", the entity code is replaced by the one passed
						// in.
						A249ScdCodEnti = AV18ScdCodEnti ;
					}
					// Cursor 2 writes the entity code using the keys read from the fetched row;
					// the break then limits UPD to that first row.
					pr_default.execute(2, new Object[] {A249ScdCodEnti, A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC, A245ScdNroAgru, A246ScdNroSeqS, A247ScdNroRepS});
					pr_default.close(2);
					dsDefault.SmartCacheProvider.SetUpdated("MAT012") ;
					break;
				}
				pr_default.close(1);
			}
			if ( StringUtil.StrCmp(AV17TipFuncao, "DEL") == 0 )
			{
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			// Reached after any operation code, including one that matches none of the three, so
			// the document is flagged "S" even when nothing was written.
			new gravaindicadormodificacaoemdocumento(context ).execute(  AV10DocNro,  "S") ;
			cleanup();
		}

		/// <summary>
		/// Looks up the row at the eight input keys and handles only the first row found. If the
		/// input type (not the stored type) is "NU", the stored code is parsed to a number and
		/// passed to cursor 4, and MAT005 is marked changed. Cursor 5 then runs with that row's
		/// keys and MAT012 is marked changed. If nothing is found, nothing is written.
		/// </summary>
		protected void S111( )
		{
			/* Using cursor P00GN5 */
			pr_default.execute(3, new Object[] {AV10DocNro, AV23CedNroItem, AV24CedNroArtigo, AV11CedNroSeqC, AV12CedNroRepC, AV22ScdNroAgru, AV14ScdNroSeqS, AV15ScdNroRepS});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A247ScdNroRepS = P00GN5_A247ScdNroRepS[0] ;
				A246ScdNroSeqS = P00GN5_A246ScdNroSeqS[0] ;
				A245ScdNroAgru = P00GN5_A245ScdNroAgru[0] ;
				A244CedNroRepC = P00GN5_A244CedNroRepC[0] ;
				A243CedNroSeqC = P00GN5_A243CedNroSeqC[0] ;
				A242CedNroArti = P00GN5_A242CedNroArti[0] ;
				A241CedNroItem = P00GN5_A241CedNroItem[0] ;
				A5DocNro = P00GN5_A5DocNro[0] ;
				A249ScdCodEnti = P00GN5_A249ScdCodEnti[0] ;
				if ( StringUtil.StrCmp(AV19DisTipEntE, "NU") == 0 )
				{
					AV20CvdNro = (int)(NumberUtil.Val( A249ScdCodEnti, ".")) ;
					pr_default.execute(4, new Object[] {AV20CvdNro});
					pr_default.close(4);
					dsDefault.SmartCacheProvider.SetUpdated("MAT005") ;
				}
				pr_default.execute(5, new Object[] {A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC, A245ScdNroAgru, A246ScdNroSeqS, A247ScdNroRepS});
				pr_default.close(5);
				dsDefault.SmartCacheProvider.SetUpdated("MAT012") ;
				break;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Commits under this procedure's name; connections are closed only when this instance
		/// created its own context.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pmap001", pr_default);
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
			Gx_msg = "";
			A248ScdTipEnti = "";
			A249ScdCodEnti = "";
			A250ScdCampo1L = "";
			Gx_emsg = "";
			scmdbuf = "";
			// One-element buffers that the provider fills for each row fetched by cursors 1 and 3;
			// the code reads index 0 after each fetch.
			P00GN3_A247ScdNroRepS = new short[1] ;
			P00GN3_A246ScdNroSeqS = new short[1] ;
			P00GN3_A245ScdNroAgru = new short[1] ;
			P00GN3_A244CedNroRepC = new short[1] ;
			P00GN3_A243CedNroSeqC = new short[1] ;
			P00GN3_A242CedNroArti = new short[1] ;
			P00GN3_A241CedNroItem = new int[1] ;
			P00GN3_A5DocNro = new int[1] ;
			P00GN3_A248ScdTipEnti = new string[] {""} ;
			P00GN3_A249ScdCodEnti = new string[] {""} ;
			P00GN5_A247ScdNroRepS = new short[1] ;
			P00GN5_A246ScdNroSeqS = new short[1] ;
			P00GN5_A245ScdNroAgru = new short[1] ;
			P00GN5_A244CedNroRepC = new short[1] ;
			P00GN5_A243CedNroSeqC = new short[1] ;
			P00GN5_A242CedNroArti = new short[1] ;
			P00GN5_A241CedNroItem = new int[1] ;
			P00GN5_A5DocNro = new int[1] ;
			P00GN5_A249ScdCodEnti = new string[] {""} ;
			// One buffer list for each of cursors 0 to 5. Only cursors 1 and 3 return columns,
			// bound in the order they are read back; the others take parameters only.
			pr_default = new DataStoreProvider(context, new pmap001__default(),
				new Object[][] {
					new Object[] {
					},
					new Object[] {
					P00GN3_A247ScdNroRepS, P00GN3_A246ScdNroSeqS, P00GN3_A245ScdNroAgru, P00GN3_A244CedNroRepC, P00GN3_A243CedNroSeqC, P00GN3_A242CedNroArti, P00GN3_A241CedNroItem, P00GN3_A5DocNro, P00GN3_A248ScdTipEnti, P00GN3_A249ScdCodEnti
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					P00GN5_A247ScdNroRepS, P00GN5_A246ScdNroSeqS, P00GN5_A245ScdNroAgru, P00GN5_A244CedNroRepC, P00GN5_A243CedNroSeqC, P00GN5_A242CedNroArti, P00GN5_A241CedNroItem, P00GN5_A5DocNro, P00GN5_A249ScdCodEnti
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					}
				}
			);
			context.Gx_err = 0 ;
		}

		private short AV24CedNroArtigo ;
		private short AV11CedNroSeqC ;
		private short AV12CedNroRepC ;
		private short AV22ScdNroAgru ;
		private short AV14ScdNroSeqS ;
		private short AV15ScdNroRepS ;
		private short A242CedNroArti ;
		private short A243CedNroSeqC ;
		private short A244CedNroRepC ;
		private short A245ScdNroAgru ;
		private short A246ScdNroSeqS ;
		private short A247ScdNroRepS ;
		private int AV10DocNro ;
		private int AV23CedNroItem ;
		private int AV20CvdNro ;
		private int GX_INS135 ;
		private int A5DocNro ;
		private int A241CedNroItem ;
		private string AV17TipFuncao ;
		private string AV18ScdCodEnti ;
		private string AV19DisTipEntE ;
		private string Gx_msg ;
		private string A248ScdTipEnti ;
		private string A249ScdCodEnti ;
		private string A250ScdCampo1L ;
		private string Gx_emsg ;
		private string scmdbuf ;
		private bool AV26IndDebug ;
		private bool returnInSub ;
		private string AV9ScdValCont ;
		private string aP0_TipFuncao ;
		private int aP1_DocNro ;
		private int aP2_CedNroItem ;
		private short aP3_CedNroArtigo ;
		private short aP4_CedNroSeqC ;
		private short aP5_CedNroRepC ;
		private short aP6_ScdNroAgru ;
		private short aP7_ScdNroSeqS ;
		private short aP8_ScdNroRepS ;
		private string aP9_ScdValCont ;
		private string aP10_ScdCodEnti ;
		private string aP11_DisTipEntE ;
		private IDataStoreProvider pr_default ;
		private short[] P00GN3_A247ScdNroRepS ;
		private short[] P00GN3_A246ScdNroSeqS ;
		private short[] P00GN3_A245ScdNroAgru ;
		private short[] P00GN3_A244CedNroRepC ;
		private short[] P00GN3_A243CedNroSeqC ;
		private short[] P00GN3_A242CedNroArti ;
		private int[] P00GN3_A241CedNroItem ;
		private int[] P00GN3_A5DocNro ;
		private string[] P00GN3_A248ScdTipEnti ;
		private string[] P00GN3_A249ScdCodEnti ;
		private short[] P00GN5_A247ScdNroRepS ;
		private short[] P00GN5_A246ScdNroSeqS ;
		private short[] P00GN5_A245ScdNroAgru ;
		private short[] P00GN5_A244CedNroRepC ;
		private short[] P00GN5_A243CedNroSeqC ;
		private short[] P00GN5_A242CedNroArti ;
		private int[] P00GN5_A241CedNroItem ;
		private int[] P00GN5_A5DocNro ;
		private string[] P00GN5_A249ScdCodEnti ;
		private IGxDataStore dsDefault ;
	}

}
