/*
 * Inserts missing rows into two tables from parallel arrays the caller passes in, skipping any key
 * that already exists. The first loop walks the first i entries of the dictionary arrays. For each
 * one, cursor 0 checks whether the type and number key exists, and cursor 1 inserts the row when
 * it does not. The second loop walks the first j entries of the subfield arrays. For each one,
 * cursor 2 reads the parent's tag, cursor 3 checks whether the three-part key exists, and cursor 4
 * inserts the row with a validation type derived from the tag and the subfield code. The
 * initialize method must run before either loop, because it builds the data store provider and the
 * single-row buffers that the cursors fill.
 */
using System;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Reorg;
namespace GeneXus.Programs {
	/// <summary>
	/// Procedure object whose parallel input arrays are held in AV fields for the length of one
	/// run; cleanup commits the work and ends it.
	/// </summary>
	public class pgsp177 : GXProcedure {
		/// <summary>
		/// Standalone entry point: it builds its own context and loads the data stores, and IsMain
		/// is true so cleanup also closes the connections.
		/// </summary>
		public pgsp177( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested entry point: it shares the caller's context, and IsMain is false so the caller's
		/// connections stay open after cleanup.
		/// </summary>
		public pgsp177( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

      public void release( )
      {
      }

		/// <summary>
		/// The arrays are stored by reference, so element writes made during the run, such as the
		/// 17-character cut of the name, are seen by the caller in its own arrays; the fields are
		/// copied back to the ref parameters afterwards.
		/// </summary>
		public void execute( ref string[] aP0_DicTipMat ,
                           ref short[] aP1_DicNro ,
                           ref string[] aP2_DicIndAti ,
                           ref string[] aP3_DicNomCam ,
                           ref string[] aP4_DicNomRod ,
                           ref string[] aP5_DicNroEti ,
                           ref string[] aP6_DicIndCam ,
                           ref short[] aP7_DicNroOrd ,
                           ref short aP8_i ,
                           ref short[] aP9_DicNroSeq ,
                           ref short[] aP10_DisNroSeq ,
                           ref string[] aP11_DisIndAti ,
                           ref string[] aP12_DisNomSub ,
                           ref string[] aP13_DisCodSub ,
                           ref string[] aP14_DisIndSub ,
                           ref string[] aP15_DisIndRec ,
                           ref string[] aP16_DisIndRes ,
                           ref string[] aP17_DisTipEnti ,
                           ref short[] aP18_DisNroOrdem ,
                           ref short aP19_j )
		{
         this.AV17DicTipMat = aP0_DicTipMat;
         this.AV12DicNro = aP1_DicNro;
         this.AV8DicIndAti = aP2_DicIndAti;
         this.AV10DicNomCam = aP3_DicNomCam;
         this.AV11DicNomRod = aP4_DicNomRod;
         this.AV13DicNroEti = aP5_DicNroEti;
         this.AV9DicIndCam = aP6_DicIndCam;
         this.AV14DicNroOrd = aP7_DicNroOrd;
         this.AV28i = aP8_i;
         this.AV15DicNroSeq = aP9_DicNroSeq;
         this.AV25DisNroSeq = aP10_DisNroSeq;
         this.AV20DisIndAti = aP11_DisIndAti;
         this.AV24DisNomSub = aP12_DisNomSub;
         this.AV19DisCodSub = aP13_DisCodSub;
         this.AV23DisIndSub = aP14_DisIndSub;
         this.AV21DisIndRec = aP15_DisIndRec;
         this.AV22DisIndRes = aP16_DisIndRes;
         this.AV27DisTipEnti = aP17_DisTipEnti;
         this.AV33DisNroOrdem = aP18_DisNroOrdem;
         this.AV30j = aP19_j;
         // initialize must run before executePrivate because it creates pr_default, which every
         // cursor call uses.
         initialize();
         executePrivate();
         aP0_DicTipMat=this.AV17DicTipMat;
         aP1_DicNro=this.AV12DicNro;
         aP2_DicIndAti=this.AV8DicIndAti;
         aP3_DicNomCam=this.AV10DicNomCam;
         aP4_DicNomRod=this.AV11DicNomRod;
         aP5_DicNroEti=this.AV13DicNroEti;
         aP6_DicIndCam=this.AV9DicIndCam;
         aP7_DicNroOrd=this.AV14DicNroOrd;
         aP8_i=this.AV28i;
         aP9_DicNroSeq=this.AV15DicNroSeq;
         aP10_DisNroSeq=this.AV25DisNroSeq;
         aP11_DisIndAti=this.AV20DisIndAti;
         aP12_DisNomSub=this.AV24DisNomSub;
         aP13_DisCodSub=this.AV19DisCodSub;
         aP14_DisIndSub=this.AV23DisIndSub;
         aP15_DisIndRec=this.AV21DisIndRec;
         aP16_DisIndRes=this.AV22DisIndRes;
         aP17_DisTipEnti=this.AV27DisTipEnti;
         aP18_DisNroOrdem=this.AV33DisNroOrdem;
         aP19_j=this.AV30j;
      }

      /// <summary>
      /// The count j is taken by value and returned; executePrivate never changes AV30j, so the
      /// result is the count passed in.
      /// </summary>
      public short executeUdp( ref string[] aP0_DicTipMat ,
                               ref short[] aP1_DicNro ,
                               ref string[] aP2_DicIndAti ,
                               ref string[] aP3_DicNomCam ,
                               ref string[] aP4_DicNomRod ,
                               ref string[] aP5_DicNroEti ,
                               ref string[] aP6_DicIndCam ,
                               ref short[] aP7_DicNroOrd ,
                               ref short aP8_i ,
                               ref short[] aP9_DicNroSeq ,
                               ref short[] aP10_DisNroSeq ,
                               ref string[] aP11_DisIndAti ,
                               ref string[] aP12_DisNomSub ,
                               ref string[] aP13_DisCodSub ,
                               ref string[] aP14_DisIndSub ,
                               ref string[] aP15_DisIndRec ,
                               ref string[] aP16_DisIndRes ,
                               ref string[] aP17_DisTipEnti ,
                               ref short[] aP18_DisNroOrdem ,
                               short aP19_j )
      {
         execute(ref aP0_DicTipMat, ref aP1_DicNro, ref aP2_DicIndAti, ref aP3_DicNomCam, ref aP4_DicNomRod, ref aP5_DicNroEti, ref aP6_DicIndCam, ref aP7_DicNroOrd, ref aP8_i, ref aP9_DicNroSeq, ref aP10_DisNroSeq, ref aP11_DisIndAti, ref aP12_DisNomSub, ref aP13_DisCodSub, ref aP14_DisIndSub, ref aP15_DisIndRec, ref aP16_DisIndRes, ref aP17_DisTipEnti, ref aP18_DisNroOrdem, ref aP19_j);
         return AV30j ;
      }

      public void executeSubmit( ref string[] aP0_DicTipMat ,
                                 ref short[] aP1_DicNro ,
                                 ref string[] aP2_DicIndAti ,
                                 ref string[] aP3_DicNomCam ,
                                 ref string[] aP4_DicNomRod ,
                                 ref string[] aP5_DicNroEti ,
                                 ref string[] aP6_DicIndCam ,
                                 ref short[] aP7_DicNroOrd ,
                                 ref short aP8_i ,
                                 ref short[] aP9_DicNroSeq ,
                                 ref short[] aP10_DisNroSeq ,
                                 ref string[] aP11_DisIndAti ,
                                 ref string[] aP12_DisNomSub ,
                                 ref string[] aP13_DisCodSub ,
                                 ref string[] aP14_DisIndSub ,
                                 ref string[] aP15_DisIndRec ,
                                 ref string[] aP16_DisIndRes ,
                                 ref string[] aP17_DisTipEnti ,
                                 ref short[] aP18_DisNroOrdem ,
                                 ref short aP19_j )
      {
         // A fresh instance, with its own new context, receives the inputs so the queued work does
         // not share this object's fields.
         pgsp177 objpgsp177;
         objpgsp177 = new pgsp177();
         objpgsp177.AV17DicTipMat = aP0_DicTipMat;
         objpgsp177.AV12DicNro = aP1_DicNro;
         objpgsp177.AV8DicIndAti = aP2_DicIndAti;
         objpgsp177.AV10DicNomCam = aP3_DicNomCam;
         objpgsp177.AV11DicNomRod = aP4_DicNomRod;
         objpgsp177.AV13DicNroEti = aP5_DicNroEti;
         objpgsp177.AV9DicIndCam = aP6_DicIndCam;
         objpgsp177.AV14DicNroOrd = aP7_DicNroOrd;
         objpgsp177.AV28i = aP8_i;
         objpgsp177.AV15DicNroSeq = aP9_DicNroSeq;
         objpgsp177.AV25DisNroSeq = aP10_DisNroSeq;
         objpgsp177.AV20DisIndAti = aP11_DisIndAti;
         objpgsp177.AV24DisNomSub = aP12_DisNomSub;
         objpgsp177.AV19DisCodSub = aP13_DisCodSub;
         objpgsp177.AV23DisIndSub = aP14_DisIndSub;
         objpgsp177.AV21DisIndRec = aP15_DisIndRec;
         objpgsp177.AV22DisIndRes = aP16_DisIndRes;
         objpgsp177.AV27DisTipEnti = aP17_DisTipEnti;
         objpgsp177.AV33DisNroOrdem = aP18_DisNroOrdem;
         objpgsp177.AV30j = aP19_j;
         // Copies the caller's submit settings into the new context before initialize builds that
         // context's data store provider.
         objpgsp177.context.SetSubmitInitialConfig(context);
         objpgsp177.initialize();
         // The work runs on a pool thread and this method returns without waiting for it.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpgsp177);
         aP0_DicTipMat=this.AV17DicTipMat;
         aP1_DicNro=this.AV12DicNro;
         aP2_DicIndAti=this.AV8DicIndAti;
         aP3_DicNomCam=this.AV10DicNomCam;
         aP4_DicNomRod=this.AV11DicNomRod;
         aP5_DicNroEti=this.AV13DicNroEti;
         aP6_DicIndCam=this.AV9DicIndCam;
         aP7_DicNroOrd=this.AV14DicNroOrd;
         aP8_i=this.AV28i;
         aP9_DicNroSeq=this.AV15DicNroSeq;
         aP10_DisNroSeq=this.AV25DisNroSeq;
         aP11_DisIndAti=this.AV20DisIndAti;
         aP12_DisNomSub=this.AV24DisNomSub;
         aP13_DisCodSub=this.AV19DisCodSub;
         aP14_DisIndSub=this.AV23DisIndSub;
         aP15_DisIndRec=this.AV21DisIndRec;
         aP16_DisIndRes=this.AV22DisIndRes;
         aP17_DisTipEnti=this.AV27DisTipEnti;
         aP18_DisNroOrdem=this.AV33DisNroOrdem;
         aP19_j=this.AV30j;
      }

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception left
		/// unhandled on a pool thread would end the whole process.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgsp177)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Fixed steps of the main event: insert the missing dictionary rows, then the missing
		/// subfield rows, then call cleanup.
		/// </summary>
		void executePrivate( )
		{
         /* Execute user event: Main Event */
         AV31k = 1;
         // The counters are one-based, so each array read subtracts one; every dictionary array
         // must hold at least i elements, and an i of zero or less skips the loop.
         while ( ( AV31k <= AV28i ) )
         {
            AV18DicTipMaterial = AV17DicTipMat[AV31k-1];
            AV16DicNroSequencia = AV12DicNro[AV31k-1];
            // Reset on each pass so a match found for an earlier entry cannot stop this entry from
            // being inserted.
            AV29IndExiste = "N";
            /* Using cursor P00Q82 */
            pr_default.execute(0, new Object[] {AV18DicTipMaterial, AV16DicNroSequencia});
            // Status 101 marks the end of the rows; the loop stops after the first row, so it only
            // tests whether the key exists.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A199DicNroSequ = P00Q82_A199DicNroSequ[0];
               A198DicTipMate = P00Q82_A198DicTipMate[0];
               A467DicIndAtiv = P00Q82_A467DicIndAtiv[0];
               AV29IndExiste = "S";
               break;
            }
            pr_default.close(0);
            if ( StringUtil.StrCmp(AV29IndExiste, "N") == 0 )
            {
               // The 17-character cut is written back into the caller's array before it is stored,
               // so the caller sees the shortened name.
               AV10DicNomCam[AV31k-1] = StringUtil.Substring( AV10DicNomCam[AV31k-1], 1, 17);
               /* Using cursor P00Q83 */
               A198DicTipMate = AV17DicTipMat[AV31k-1];
               A199DicNroSequ = AV12DicNro[AV31k-1];
               A467DicIndAtiv = AV8DicIndAti[AV31k-1];
               // The value from AV10DicNomCam goes into A470DicNomRotu, and the value from
               // AV11DicNomRod goes into A469DicNomCamp.
               A470DicNomRotu = AV10DicNomCam[AV31k-1];
               A469DicNomCamp = AV11DicNomRod[AV31k-1];
               A201DicNroEtiq = AV13DicNroEti[AV31k-1];
               A468DicIndCamp = AV9DicIndCam[AV31k-1];
               A200DicNroOrde = AV14DicNroOrd[AV31k-1];
               // These two columns get fixed values, a blank and "N", because the caller passes no
               // array for them.
               A471DicValIndi = " ";
               A466DicCampo1L = "N";
               pr_default.execute(1, new Object[] {A198DicTipMate, A199DicNroSequ, A467DicIndAtiv, A470DicNomRotu, A469DicNomCamp, A201DicNroEtiq, A468DicIndCamp, A200DicNroOrde, A471DicValIndi, A466DicCampo1L});
               pr_default.close(1);
               // Marks the table as changed in the smart cache even when the insert fails, so
               // results cached for it are not reused.
               dsDefault.SmartCacheProvider.SetUpdated("MAT001");
               // Status 1 after the insert is reported as GXM_noupdate through Gx_err; each pass
               // overwrites Gx_err, so only the outcome of the last insert remains.
               if ( (pr_default.getStatus(1) == 1) )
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
            AV31k = (short)(AV31k+1);
         }
         // Second pass: every subfield array, and AV17DicTipMat as well, must hold at least j
         // elements, because all of them are indexed by l.
         AV32l = 1;
         while ( ( AV32l <= AV30j ) )
         {
            AV18DicTipMaterial = AV17DicTipMat[AV32l-1];
            // The parent key is the type from the dictionary array at this index plus the sequence
            // from AV15DicNroSeq, not from AV12DicNro.
            AV16DicNroSequencia = AV15DicNroSeq[AV32l-1];
            AV26DisNroSequenciaSubcampo = AV25DisNroSeq[AV32l-1];
            /* Using cursor P00Q84 */
            pr_default.execute(2, new Object[] {AV18DicTipMaterial, AV16DicNroSequencia});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A199DicNroSequ = P00Q84_A199DicNroSequ[0];
               A198DicTipMate = P00Q84_A198DicTipMate[0];
               A201DicNroEtiq = P00Q84_A201DicNroEtiq[0];
               // The tag is only replaced when a parent row is found; when none is found, the
               // value from the previous pass, or the empty string on the first pass, is kept.
               AV34DicNroEtiqueta = A201DicNroEtiq;
               break;
            }
            pr_default.close(2);
            // The subfield key has three parts: type, parent sequence and subfield sequence.
            AV29IndExiste = "N";
            /* Using cursor P00Q85 */
            pr_default.execute(3, new Object[] {AV18DicTipMaterial, AV16DicNroSequencia, AV26DisNroSequenciaSubcampo});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A202DisNroSequ = P00Q85_A202DisNroSequ[0];
               A199DicNroSequ = P00Q85_A199DicNroSequ[0];
               A198DicTipMate = P00Q85_A198DicTipMate[0];
               A475DisIndAtiv = P00Q85_A475DisIndAtiv[0];
               AV29IndExiste = "S";
               break;
            }
            pr_default.close(3);
            if ( StringUtil.StrCmp(AV29IndExiste, "N") == 0 )
            {
               /* Using cursor P00Q86 */
               A198DicTipMate = AV17DicTipMat[AV32l-1];
               A199DicNroSequ = AV15DicNroSeq[AV32l-1];
               A202DisNroSequ = AV25DisNroSeq[AV32l-1];
               A475DisIndAtiv = AV20DisIndAti[AV32l-1];
               A479DisNomSubc = AV24DisNomSub[AV32l-1];
               A203DisCodSubc = AV19DisCodSub[AV32l-1];
               A478DisIndSubc = AV23DisIndSub[AV32l-1];
               A476DisIndRecu = AV21DisIndRec[AV32l-1];
               A477DisIndRest = AV22DisIndRes[AV32l-1];
               A204DisTipEnti = AV27DisTipEnti[AV32l-1];
               // The entry type is fixed at "M", the mask is a blank and the required flag is "N";
               // setting the null flag to false stores the flag as a value rather than as null.
               A481DisTipEntr = "M";
               A482DisValMasc = " ";
               A205DisIndObri = "N";
               n205DisIndObri = false;
               // Examples: tag "090" with code "b" gives "a"; tag "080", "082" or "084" with code
               // "a" gives "b"; tag "090" with code "a" gives the empty string.
               if ( ( StringUtil.StrCmp(AV34DicNroEtiqueta, "090") == 0 ) && ( StringUtil.StrCmp(AV19DisCodSub[AV32l-1], "b") == 0 ) )
               {
                  A1120DisTipVali = "a";
                  n1120DisTipVali = false;
               }
               else
               {
                  if ( ( ( StringUtil.StrCmp(AV34DicNroEtiqueta, "080") == 0 ) || ( StringUtil.StrCmp(AV34DicNroEtiqueta, "082") == 0 ) || ( StringUtil.StrCmp(AV34DicNroEtiqueta, "084") == 0 ) ) && ( StringUtil.StrCmp(AV19DisCodSub[AV32l-1], "a") == 0 ) )
                  {
                     A1120DisTipVali = "b";
                     n1120DisTipVali = false;
                  }
                  else
                  {
                     A1120DisTipVali = "";
                     n1120DisTipVali = false;
                  }
               }
               // The field is stored empty, while the sort order comes from AV33DisNroOrdem.
               A474DisCampo1L = "";
               A480DisNroOrde = AV33DisNroOrdem[AV32l-1];
               pr_default.execute(4, new Object[] {A198DicTipMate, A199DicNroSequ, A202DisNroSequ, A475DisIndAtiv, A479DisNomSubc, A203DisCodSubc, A478DisIndSubc, A482DisValMasc, A476DisIndRecu, A477DisIndRest, A204DisTipEnti, A474DisCampo1L, A481DisTipEntr, A480DisNroOrde, n205DisIndObri, A205DisIndObri, n1120DisTipVali, A1120DisTipVali});
               pr_default.close(4);
               dsDefault.SmartCacheProvider.SetUpdated("MAT002");
               if ( (pr_default.getStatus(4) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               // Each subfield insert is committed right away, whereas the dictionary inserts wait
               // for the commit in cleanup.
               context.CommitDataStores( "pgsp177", pr_default);
            }
            AV32l = (short)(AV32l+1);
         }
         cleanup();
      }

      /// <summary>
      /// Called at the end of executePrivate: it commits any pending dictionary inserts and closes
      /// connections only when this object owns its context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pgsp177", pr_default);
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
      /// Empties the work fields, allocates one-element buffers, and passes those buffers, in
      /// cursor order 0 to 4, to the provider. The cursors fill the buffers, and the code reads
      /// them at index 0. Cursors 1 and 4 are inserts and have no buffers.
      /// </summary>
      public override void initialize( )
      {
         AV18DicTipMaterial = "";
         AV29IndExiste = "";
         scmdbuf = "";
         P00Q82_A199DicNroSequ = new short[1] ;
         P00Q82_A198DicTipMate = new string[] {""} ;
         P00Q82_A467DicIndAtiv = new string[] {""} ;
         A198DicTipMate = "";
         A467DicIndAtiv = "";
         A470DicNomRotu = "";
         A469DicNomCamp = "";
         A201DicNroEtiq = "";
         A468DicIndCamp = "";
         A471DicValIndi = "";
         A466DicCampo1L = "";
         Gx_emsg = "";
         P00Q84_A199DicNroSequ = new short[1] ;
         P00Q84_A198DicTipMate = new string[] {""} ;
         P00Q84_A201DicNroEtiq = new string[] {""} ;
         AV34DicNroEtiqueta = "";
         P00Q85_A202DisNroSequ = new short[1] ;
         P00Q85_A199DicNroSequ = new short[1] ;
         P00Q85_A198DicTipMate = new string[] {""} ;
         P00Q85_A475DisIndAtiv = new string[] {""} ;
         A475DisIndAtiv = "";
         A479DisNomSubc = "";
         A203DisCodSubc = "";
         A478DisIndSubc = "";
         A476DisIndRecu = "";
         A477DisIndRest = "";
         A204DisTipEnti = "";
         A481DisTipEntr = "";
         A482DisValMasc = "";
         A205DisIndObri = "";
         A1120DisTipVali = "";
         A474DisCampo1L = "";
         pr_default = new DataStoreProvider(context, new pgsp177__default(),
            new Object[][] {
                new Object[] {
               P00Q82_A199DicNroSequ, P00Q82_A198DicTipMate, P00Q82_A467DicIndAtiv
               }
               , new Object[] {
               }
               , new Object[] {
               P00Q84_A199DicNroSequ, P00Q84_A198DicTipMate, P00Q84_A201DicNroEtiq
               }
               , new Object[] {
               P00Q85_A202DisNroSequ, P00Q85_A199DicNroSequ, P00Q85_A198DicTipMate, P00Q85_A475DisIndAtiv
               }
               , new Object[] {
               }
            }
         );
         // Starts the run with no error recorded, so Gx_err reflects only this run's inserts.
         context.Gx_err = 0;
      }

      private string scmdbuf ;
      private string Gx_emsg ;
      private short AV16DicNroSequencia ;
      private short AV26DisNroSequenciaSubcampo ;
      /// <summary>
      /// Number of leading dictionary entries to process.
      /// </summary>
      private short AV28i ;
      /// <summary>
      /// Number of leading subfield entries to process.
      /// </summary>
      private short AV30j ;
      /// <summary>
      /// One-based loop counter for the first pass.
      /// </summary>
      private short AV31k ;
      /// <summary>
      /// One-based loop counter for the second pass.
      /// </summary>
      private short AV32l ;
      private short A199DicNroSequ ;
      private short A200DicNroOrde ;
      private short A202DisNroSequ ;
      private short A480DisNroOrde ;
      private int GX_INS106 ;
      private int GX_INS107 ;
      /// <summary>
      /// Holds "S" when the lookup finds the key and "N" when it does not.
      /// </summary>
      private string AV29IndExiste ;
      private bool n205DisIndObri ;
      private bool n1120DisTipVali ;
      private string AV18DicTipMaterial ;
      private string A198DicTipMate ;
      private string A467DicIndAtiv ;
      private string A470DicNomRotu ;
      private string A469DicNomCamp ;
      private string A201DicNroEtiq ;
      private string A468DicIndCamp ;
      private string A471DicValIndi ;
      private string A466DicCampo1L ;
      /// <summary>
      /// Tag read from the parent row; the validation type is chosen from it.
      /// </summary>
      private string AV34DicNroEtiqueta ;
      private string A475DisIndAtiv ;
      private string A479DisNomSubc ;
      private string A203DisCodSubc ;
      private string A478DisIndSubc ;
      private string A476DisIndRecu ;
      private string A477DisIndRest ;
      private string A204DisTipEnti ;
      private string A481DisTipEntr ;
      private string A482DisValMasc ;
      private string A205DisIndObri ;
      private string A1120DisTipVali ;
      private string A474DisCampo1L ;
      private string[] aP0_DicTipMat ;
      private short[] aP1_DicNro ;
      private string[] aP2_DicIndAti ;
      private string[] aP3_DicNomCam ;
      private string[] aP4_DicNomRod ;
      private string[] aP5_DicNroEti ;
      private string[] aP6_DicIndCam ;
      private short[] aP7_DicNroOrd ;
      private short aP8_i ;
      private short[] aP9_DicNroSeq ;
      private short[] aP10_DisNroSeq ;
      private string[] aP11_DisIndAti ;
      private string[] aP12_DisNomSub ;
      private string[] aP13_DisCodSub ;
      private string[] aP14_DisIndSub ;
      private string[] aP15_DisIndRec ;
      private string[] aP16_DisIndRes ;
      private string[] aP17_DisTipEnti ;
      private short[] aP18_DisNroOrdem ;
      private short aP19_j ;
      private short[] AV12DicNro ;
      private short[] AV15DicNroSeq ;
      private short[] AV25DisNroSeq ;
      private short[] AV33DisNroOrdem ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private string[] AV17DicTipMat ;
      private string[] AV8DicIndAti ;
      private string[] AV10DicNomCam ;
      private string[] AV11DicNomRod ;
      private string[] AV13DicNroEti ;
      private string[] AV9DicIndCam ;
      private string[] AV20DisIndAti ;
      private string[] AV24DisNomSub ;
      private string[] AV19DisCodSub ;
      private string[] AV23DisIndSub ;
      private string[] AV21DisIndRec ;
      private string[] AV22DisIndRes ;
      private string[] AV27DisTipEnti ;
      private short[] AV14DicNroOrd ;
      /// <summary>
      /// Runs the five cursors by index: lookup, insert, tag lookup, subfield lookup, subfield
      /// insert.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-row buffers shared with pr_default; their contents are only valid right after a
      /// cursor fetch.
      /// </summary>
      private short[] P00Q82_A199DicNroSequ ;
      private string[] P00Q82_A198DicTipMate ;
      private string[] P00Q82_A467DicIndAtiv ;
      private short[] P00Q84_A199DicNroSequ ;
      private string[] P00Q84_A198DicTipMate ;
      private string[] P00Q84_A201DicNroEtiq ;
      private short[] P00Q85_A202DisNroSequ ;
      private short[] P00Q85_A199DicNroSequ ;
      private string[] P00Q85_A198DicTipMate ;
      private string[] P00Q85_A475DisIndAtiv ;
   }

}
