/*
 * Collects the rows that match a set of filter arguments and returns them in three parallel
 * caller-supplied arrays: a tombo number, a sequence number and a sort key whose layout depends on
 * the ordering code aP15_TipOrdem, with the row count in aP16_QtdTombos. execute copies the twenty
 * ref arguments into fields, calls initialize to build the data-store provider and its row
 * buffers, runs executePrivate and copies the fields back. executePrivate walks an outer cursor
 * keyed by the unit code and, for each of its rows, an inner cursor filtered by that row's unit
 * and the other arguments. Reading stops at 29999 rows, with a message to run again.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
using System.Threading;
namespace GeneXus.Programs {
	/// <summary>
	/// Every argument, row value and result passes through instance fields, so two runs sharing one
	/// instance at the same time would overwrite each other's state.
	/// </summary>
	public class garnorex295 : GXProcedure
	{
		/// <summary>
		/// Standalone instance: it creates its own context and loads the data stores itself, and
		/// IsMain is true, so cleanup also closes that context's connections.
		/// </summary>
		public garnorex295( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public garnorex295( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. All arguments are ref, so the caller sees whatever the run
		/// leaves in the fields, most usefully the row count and the three arrays. The input value
		/// of aP16_QtdTombos is ignored because executePrivate resets the count to 0. The arrays
		/// are filled in place and must have room for every row read, up to 29999 slots, or an
		/// index assignment throws.
		/// </summary>
		public void execute( ref string aP0_UsbCodSele ,
						   ref short aP1_UndCod ,
						   ref short aP2_LocCodSele ,
						   ref string aP3_TidCodSele ,
						   ref DateTime aP4_EmpDatIni ,
						   ref DateTime aP5_EmpDatFim ,
						   ref int aP6_NroTombo ,
						   ref int aP7_DocNroSele ,
						   ref string aP8_UsbTurma ,
						   ref string aP9_TiuCod ,
						   ref short aP10_CaeCod ,
						   ref string aP11_UsuCodRetirada ,
						   ref DateTime aP12_DatDevPrevIni ,
						   ref DateTime aP13_DatDevPrevFim ,
						   ref string aP14_TipMovimento ,
						   ref string aP15_TipOrdem ,
						   ref int aP16_QtdTombos ,
						   ref long[] aP17_VetEptNroSequencia ,
						   ref int[] aP18_VetEpiNroTombo ,
						   ref string[] aP19_VetValOrdem )
		{
			this.AV27UsbCod = aP0_UsbCodSele;
			this.AV26UndCod = aP1_UndCod;
			this.AV20LocCod = aP2_LocCodSele;
			this.AV23TidCod = aP3_TidCodSele;
			this.AV18EmpDat = aP4_EmpDatIni;
			this.AV17EmpDat = aP5_EmpDatFim;
			this.AV21NroTom = aP6_NroTombo;
			this.AV16DocNro = aP7_DocNroSele;
			this.AV28UsbTur = aP8_UsbTurma;
			this.AV25TiuCod = aP9_TiuCod;
			this.AV13CaeCod = aP10_CaeCod;
			this.AV35UsuCod = aP11_UsuCodRetirada;
			this.AV34DatDev = aP12_DatDevPrevIni;
			this.AV33DatDev = aP13_DatDevPrevFim;
			this.AV38TipMov = aP14_TipMovimento;
			this.AV24TipOrd = aP15_TipOrdem;
			this.AV22QtdTom = aP16_QtdTombos;
			this.AV30VetEpt = aP17_VetEptNroSequencia;
			this.AV29VetEpi = aP18_VetEpiNroTombo;
			this.AV31VetVal = aP19_VetValOrdem;
			// initialize must run before executePrivate, since it creates pr_default and the
			// one-element buffers the cursors fill.
			initialize();
			executePrivate();
			aP0_UsbCodSele=this.AV27UsbCod;
			aP1_UndCod=this.AV26UndCod;
			aP2_LocCodSele=this.AV20LocCod;
			aP3_TidCodSele=this.AV23TidCod;
			aP4_EmpDatIni=this.AV18EmpDat;
			aP5_EmpDatFim=this.AV17EmpDat;
			aP6_NroTombo=this.AV21NroTom;
			aP7_DocNroSele=this.AV16DocNro;
			aP8_UsbTurma=this.AV28UsbTur;
			aP9_TiuCod=this.AV25TiuCod;
			aP10_CaeCod=this.AV13CaeCod;
			aP11_UsuCodRetirada=this.AV35UsuCod;
			aP12_DatDevPrevIni=this.AV34DatDev;
			aP13_DatDevPrevFim=this.AV33DatDev;
			aP14_TipMovimento=this.AV38TipMov;
			aP15_TipOrdem=this.AV24TipOrd;
			aP16_QtdTombos=this.AV22QtdTom;
			aP17_VetEptNroSequencia=this.AV30VetEpt;
			aP18_VetEpiNroTombo=this.AV29VetEpi;
			aP19_VetValOrdem=this.AV31VetVal;
		}

		/// <summary>
		/// Runs the same work on a new standalone instance on a thread-pool thread and returns at
		/// once, without waiting for it to finish.
		/// </summary>
		public void executeSubmit( ref string aP0_UsbCodSele ,
								  ref short aP1_UndCod ,
								  ref short aP2_LocCodSele ,
								  ref string aP3_TidCodSele ,
								  ref DateTime aP4_EmpDatIni ,
								  ref DateTime aP5_EmpDatFim ,
								  ref int aP6_NroTombo ,
								  ref int aP7_DocNroSele ,
								  ref string aP8_UsbTurma ,
								  ref string aP9_TiuCod ,
								  ref short aP10_CaeCod ,
								  ref string aP11_UsuCodRetirada ,
								  ref DateTime aP12_DatDevPrevIni ,
								  ref DateTime aP13_DatDevPrevFim ,
								  ref string aP14_TipMovimento ,
								  ref string aP15_TipOrdem ,
								  ref int aP16_QtdTombos ,
								  ref long[] aP17_VetEptNroSequencia ,
								  ref int[] aP18_VetEpiNroTombo ,
								  ref string[] aP19_VetValOrdem )
		{
			// The new instance uses the parameterless constructor, so it owns its context and
			// closes its connections when its run ends.
			garnorex295 objpabp295;
			objpabp295 = new garnorex295();
			objpabp295.AV27UsbCod = aP0_UsbCodSele;
			objpabp295.AV26UndCod = aP1_UndCod;
			objpabp295.AV20LocCod = aP2_LocCodSele;
			objpabp295.AV23TidCod = aP3_TidCodSele;
			objpabp295.AV18EmpDat = aP4_EmpDatIni;
			objpabp295.AV17EmpDat = aP5_EmpDatFim;
			objpabp295.AV21NroTom = aP6_NroTombo;
			objpabp295.AV16DocNro = aP7_DocNroSele;
			objpabp295.AV28UsbTur = aP8_UsbTurma;
			objpabp295.AV25TiuCod = aP9_TiuCod;
			objpabp295.AV13CaeCod = aP10_CaeCod;
			objpabp295.AV35UsuCod = aP11_UsuCodRetirada;
			objpabp295.AV34DatDev = aP12_DatDevPrevIni;
			objpabp295.AV33DatDev = aP13_DatDevPrevFim;
			objpabp295.AV38TipMov = aP14_TipMovimento;
			objpabp295.AV24TipOrd = aP15_TipOrdem;
			objpabp295.AV22QtdTom = aP16_QtdTombos;
			objpabp295.AV30VetEpt = aP17_VetEptNroSequencia;
			objpabp295.AV29VetEpi = aP18_VetEpiNroTombo;
			objpabp295.AV31VetVal = aP19_VetValOrdem;
			objpabp295.initialize();
			// Failures on the pool thread go through executePrivateCatch and are written to the
			// event log, so the caller is never told about them.
			ThreadPool.QueueUserWorkItem( new WaitCallback(objpabp295.executePrivateCatch));
			// These values come from this instance's own fields, not from the queued instance, so
			// results of the background run are not read back here.
			aP0_UsbCodSele=this.AV27UsbCod;
			aP1_UndCod=this.AV26UndCod;
			aP2_LocCodSele=this.AV20LocCod;
			aP3_TidCodSele=this.AV23TidCod;
			aP4_EmpDatIni=this.AV18EmpDat;
			aP5_EmpDatFim=this.AV17EmpDat;
			aP6_NroTombo=this.AV21NroTom;
			aP7_DocNroSele=this.AV16DocNro;
			aP8_UsbTurma=this.AV28UsbTur;
			aP9_TiuCod=this.AV25TiuCod;
			aP10_CaeCod=this.AV13CaeCod;
			aP11_UsuCodRetirada=this.AV35UsuCod;
			aP12_DatDevPrevIni=this.AV34DatDev;
			aP13_DatDevPrevFim=this.AV33DatDev;
			aP14_TipMovimento=this.AV38TipMov;
			aP15_TipOrdem=this.AV24TipOrd;
			aP16_QtdTombos=this.AV22QtdTom;
			aP17_VetEptNroSequencia=this.AV30VetEpt;
			aP18_VetEpiNroTombo=this.AV29VetEpi;
			aP19_VetValOrdem=this.AV31VetVal;
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception left
		/// unhandled on a pool thread would end the whole process.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Multiacervo", e);
			}
		}

		/// <summary>
		/// Nested read: for each row of cursor 0, reopens cursor 1 with that row's unit code and
		/// appends each matching row to the output arrays. A status of 101 from getStatus ends each
		/// loop.
		/// </summary>
		private void executePrivate( )
		{
		   AV14DataNu = DateTime.MinValue;
		   // The count doubles as the write position: after the increment, slot AV22QtdTom-1
		   // receives the current row.
		   AV22QtdTom = 0;
		   /* Using cursor P007A2 */
		   pr_default.execute(0, new Object[] {AV26UndCod});
		   while ( (pr_default.getStatus(0) != 101) )
		   {
			  // Copies the current outer row out of its one-element buffer; the inner cursor's
			  // first two parameters come from here.
			  A109UndCod = P007A2_A109UndCod[0];
			  n109UndCod = P007A2_n109UndCod[0];
			  A297UndNom = P007A2_A297UndNom[0];
			  n297UndNom = P007A2_n297UndNom[0];
			  // Right-trims the class filter and pads it to 20 characters with '%', e.g. "A1"
			  // becomes "A1" plus 18 '%' characters and an empty filter becomes twenty '%'. It
			  // depends only on the argument, so it gives the same value for every outer row.
			  lV28UsbTur = StringUtil.PadR( StringUtil.RTrim( AV28UsbTur), 20, "%");
			  /* Using cursor P007A3 */
			  pr_default.execute(1, new Object[] {n109UndCod, A109UndCod, AV20LocCod, AV13CaeCod, AV23TidCod, AV16DocNro, AV25TiuCod, AV27UsbCod, lV28UsbTur, AV18EmpDat, AV17EmpDat, AV34DatDev, AV33DatDev, AV21NroTom, AV35UsuCod, AV38TipMov});
			  while ( (pr_default.getStatus(1) != 101) )
			  {
				 // Loads every column of the current inner row from the buffers into the A fields.
				 // Several are loaded twice with the same value, which is harmless.
				 A70UsbCod = P007A3_A70UsbCod[0];
				 n70UsbCod = P007A3_n70UsbCod[0];
				 A110DoeNro = P007A3_A110DoeNro[0];
				 n110DoeNro = P007A3_n110DoeNro[0];
				 A111DvoNro = P007A3_A111DvoNro[0];
				 n111DvoNro = P007A3_n111DvoNro[0];
				 A182DvoNro = P007A3_A182DvoNro[0];
				 n182DvoNro = P007A3_n182DvoNro[0];
				 A306LocCod = P007A3_A306LocCod[0];
				 n306LocCod = P007A3_n306LocCod[0];
				 A145CaeCod = P007A3_A145CaeCod[0];
				 n145CaeCod = P007A3_n145CaeCod[0];
				 A20TidCod = P007A3_A20TidCod[0];
				 n20TidCod = P007A3_n20TidCod[0];
				 A144TiuCod = P007A3_A144TiuCod[0];
				 n144TiuCod = P007A3_n144TiuCod[0];
				 A187EpiCod = P007A3_A187EpiCod[0];
				 n187EpiCod = P007A3_n187EpiCod[0];
				 A183EpiDat = P007A3_A183EpiDat[0];
				 n183EpiDat = P007A3_n183EpiDat[0];
				 A179EptCod = P007A3_A179EptCod[0];
				 n179EptCod = P007A3_n179EptCod[0];
				 A181EptTip = P007A3_A181EptTip[0];
				 n181EptTip = P007A3_n181EptTip[0];
				 A184EpiDat = P007A3_A184EpiDat[0];
				 n184EpiDat = P007A3_n184EpiDat[0];
				 A189EptNro = P007A3_A189EptNro[0];
				 A185EpiDat = P007A3_A185EpiDat[0];
				 n185EpiDat = P007A3_n185EpiDat[0];
				 A74DocCodA = P007A3_A74DocCodA[0];
				 n74DocCodA = P007A3_n74DocCodA[0];
				 A73DocCodA = P007A3_A73DocCodA[0];
				 n73DocCodA = P007A3_n73DocCodA[0];
				 A68DocNro = P007A3_A68DocNro[0];
				 n68DocNro = P007A3_n68DocNro[0];
				 A148UsbNom = P007A3_A148UsbNom[0];
				 n148UsbNom = P007A3_n148UsbNom[0];
				 A166UsbTur = P007A3_A166UsbTur[0];
				 n166UsbTur = P007A3_n166UsbTur[0];
				 A190EpiNro = P007A3_A190EpiNro[0];
				 A188EpiInd = P007A3_A188EpiInd[0];
				 n188EpiInd = P007A3_n188EpiInd[0];
				 A70UsbCod = P007A3_A70UsbCod[0];
				 n70UsbCod = P007A3_n70UsbCod[0];
				 A179EptCod = P007A3_A179EptCod[0];
				 n179EptCod = P007A3_n179EptCod[0];
				 A181EptTip = P007A3_A181EptTip[0];
				 n181EptTip = P007A3_n181EptTip[0];
				 A144TiuCod = P007A3_A144TiuCod[0];
				 n144TiuCod = P007A3_n144TiuCod[0];
				 A148UsbNom = P007A3_A148UsbNom[0];
				 n148UsbNom = P007A3_n148UsbNom[0];
				 A166UsbTur = P007A3_A166UsbTur[0];
				 n166UsbTur = P007A3_n166UsbTur[0];
				 A20TidCod = P007A3_A20TidCod[0];
				 n20TidCod = P007A3_n20TidCod[0];
				 A74DocCodA = P007A3_A74DocCodA[0];
				 n74DocCodA = P007A3_n74DocCodA[0];
				 A73DocCodA = P007A3_A73DocCodA[0];
				 n73DocCodA = P007A3_n73DocCodA[0];
				 A306LocCod = P007A3_A306LocCod[0];
				 n306LocCod = P007A3_n306LocCod[0];
				 A145CaeCod = P007A3_A145CaeCod[0];
				 n145CaeCod = P007A3_n145CaeCod[0];
				 // Checked before the increment, so at most 29999 rows are stored (slots 0 to
				 // 29998). On reaching the cap the message is queued, the inner cursor is closed
				 // and cleanup runs before returning, leaving the count at 29999 for the caller.
				 if ( AV22QtdTom >= 29999 )
				 {
					Gx_msg = "Atenção: Processamento interrompido ao alcançar 29.999 tombos. " + StringUtil.NewLine( ) + "Execute novamente para selecionar os demais tombos";
					GX_msglist.addItem(Gx_msg);
					pr_default.close(1);
					cleanup();
					if (true) return;
				 }
				 // Append step: the tombo number and sequence number go into the same slot of
				 // their arrays, keeping the three arrays aligned by index.
				 AV22QtdTom = (int)(AV22QtdTom+1);
				 AV29VetEpi[AV22QtdTom-1] = A190EpiNro;
				 AV30VetEpt[AV22QtdTom-1] = A189EptNro;
				 // Cleared first so that an ordering code matching none of the branches below
				 // leaves an empty key.
				 AV31VetVal[AV22QtdTom-1] = "";
				 // Zero-padded 6-digit tombo number: 123 formats as "   123" and the spaces become
				 // zeros, giving "000123". A number wider than 6 digits does not fit this width.
				 AV37NroTom = StringUtil.Str( (decimal)(A190EpiNro), 6, 0);
				 AV37NroTom = StringUtil.StringReplace( AV37NroTom, " ", "0");
				 // pgsp169 turns the row's A185EpiDat into a string that is used as the date part
				 // of several keys.
				 GXt_char1 = AV15DatRet;
				 new pgsp169(context ).execute(  A185EpiDat, out  GXt_char1) ;
				 AV15DatRet = GXt_char1;
				 // The ordering code is right-trimmed before comparison, so trailing spaces in the
				 // argument do not matter. TOMBO#### keys by padded number and then date.
				 if ( StringUtil.StrCmp(StringUtil.RTrim( AV24TipOrd), "TOMBO####") == 0 )
				 {
					AV31VetVal[AV22QtdTom-1] = AV37NroTom + AV15DatRet;
				 }
				 else
				 {
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV24TipOrd), "CHAMADA##") == 0 )
					{
					   // The two trimmed A73DocCodA and A74DocCodA values, joined by one space.
					   AV31VetVal[AV22QtdTom-1] = StringUtil.Trim( A73DocCodA) + " " + StringUtil.Trim( A74DocCodA);
					}
					else
					{
					   if ( StringUtil.StrCmp(StringUtil.RTrim( AV24TipOrd), "RETIRADA#") == 0 )
					   {
						  // Same parts as TOMBO#### in reverse order, so the date comes first.
						  AV31VetVal[AV22QtdTom-1] = AV15DatRet + AV37NroTom;
					   }
					   else
					   {
						  if ( StringUtil.StrCmp(StringUtil.RTrim( AV24TipOrd), "DOCUMENTO") == 0 )
						  {
							 // The document number keeps its leading spaces, e.g. 45 gives "
							 // 45", then "000123" and the date string, so keys line up by fixed
							 // widths.
							 AV31VetVal[AV22QtdTom-1] = StringUtil.Str( (decimal)(A68DocNro), 6, 0) + AV37NroTom + AV15DatRet;
						  }
						  else
						  {
							 if ( StringUtil.StrCmp(StringUtil.RTrim( AV24TipOrd), "USUARIO##") == 0 )
							 {
								// The A148UsbNom value on its own.
								AV31VetVal[AV22QtdTom-1] = A148UsbNom;
							 }
							 else
							 {
								if ( StringUtil.StrCmp(StringUtil.RTrim( AV24TipOrd), "TURMA####") == 0 )
								{
								   // The A166UsbTur value followed by the first 15 characters of
								   // A148UsbNom.
								   AV31VetVal[AV22QtdTom-1] = A166UsbTur + StringUtil.Substring( A148UsbNom, 1, 15);
								}
							 }
						  }
					   }
					}
				 }
				 pr_default.readNext(1);
			  }
			  // The inner cursor is closed before the outer one advances, so that it can be
			  // reopened for the next unit row.
			  pr_default.close(1);
			  pr_default.readNext(0);
		   }
		   pr_default.close(0);
		   // Normal end: both cursors are closed here, and cleanup ends the run the same way the
		   // cap branch does.
		   cleanup();
		}

		/// <summary>
		/// Shared by both exits of executePrivate. Connections are closed only for an instance that
		/// owns its context.
		/// </summary>
		protected void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Creates the one-element buffers and registers them with the provider. Within each inner
		/// array the order must match the column order of the matching cursor in
		/// garnorex295__default, because the provider writes row values into them by position.
		/// </summary>
		public override void initialize( )
		{
			AV14DataNu = DateTime.MinValue;
			scmdbuf = "";
			P007A2_A109UndCod = new short[1] ;
			P007A2_n109UndCod = new bool[] {false} ;
			P007A2_A297UndNom = new string[] {""} ;
			P007A2_n297UndNom = new bool[] {false} ;
			A109UndCod = 0;
			n109UndCod = false;
			A297UndNom = "";
			n297UndNom = false;
			lV28UsbTur = "";
			P007A3_A70UsbCod = new string[] {""} ;
			P007A3_n70UsbCod = new bool[] {false} ;
			P007A3_A110DoeNro = new short[1] ;
			P007A3_n110DoeNro = new bool[] {false} ;
			P007A3_A111DvoNro = new int[1] ;
			P007A3_n111DvoNro = new bool[] {false} ;
			P007A3_A182DvoNro = new short[1] ;
			P007A3_n182DvoNro = new bool[] {false} ;
			P007A3_A109UndCod = new short[1] ;
			P007A3_n109UndCod = new bool[] {false} ;
			P007A3_A306LocCod = new short[1] ;
			P007A3_n306LocCod = new bool[] {false} ;
			P007A3_A145CaeCod = new short[1] ;
			P007A3_n145CaeCod = new bool[] {false} ;
			P007A3_A20TidCod = new string[] {""} ;
			P007A3_n20TidCod = new bool[] {false} ;
			P007A3_A144TiuCod = new string[] {""} ;
			P007A3_n144TiuCod = new bool[] {false} ;
			P007A3_A187EpiCod = new string[] {""} ;
			P007A3_n187EpiCod = new bool[] {false} ;
			P007A3_A183EpiDat = new DateTime[] {DateTime.MinValue} ;
			P007A3_n183EpiDat = new bool[] {false} ;
			P007A3_A179EptCod = new string[] {""} ;
			P007A3_n179EptCod = new bool[] {false} ;
			P007A3_A181EptTip = new string[] {""} ;
			P007A3_n181EptTip = new bool[] {false} ;
			P007A3_A184EpiDat = new DateTime[] {DateTime.MinValue} ;
			P007A3_n184EpiDat = new bool[] {false} ;
			P007A3_A189EptNro = new long[1] ;
			P007A3_A185EpiDat = new DateTime[] {DateTime.MinValue} ;
			P007A3_n185EpiDat = new bool[] {false} ;
			P007A3_A74DocCodA = new string[] {""} ;
			P007A3_n74DocCodA = new bool[] {false} ;
			P007A3_A73DocCodA = new string[] {""} ;
			P007A3_n73DocCodA = new bool[] {false} ;
			P007A3_A68DocNro = new int[1] ;
			P007A3_n68DocNro = new bool[] {false} ;
			P007A3_A148UsbNom = new string[] {""} ;
			P007A3_n148UsbNom = new bool[] {false} ;
			P007A3_A166UsbTur = new string[] {""} ;
			P007A3_n166UsbTur = new bool[] {false} ;
			P007A3_A190EpiNro = new int[1] ;
			P007A3_A188EpiInd = new string[] {""} ;
			P007A3_n188EpiInd = new bool[] {false} ;
			A70UsbCod = "";
			n70UsbCod = false;
			A110DoeNro = 0;
			n110DoeNro = false;
			A111DvoNro = 0;
			n111DvoNro = false;
			A182DvoNro = 0;
			n182DvoNro = false;
			A306LocCod = 0;
			n306LocCod = false;
			A145CaeCod = 0;
			n145CaeCod = false;
			A20TidCod = "";
			n20TidCod = false;
			A144TiuCod = "";
			n144TiuCod = false;
			A187EpiCod = "";
			n187EpiCod = false;
			A183EpiDat = DateTime.MinValue;
			n183EpiDat = false;
			A179EptCod = "";
			n179EptCod = false;
			A181EptTip = "";
			n181EptTip = false;
			A184EpiDat = DateTime.MinValue;
			n184EpiDat = false;
			A189EptNro = 0;
			A185EpiDat = DateTime.MinValue;
			n185EpiDat = false;
			A74DocCodA = "";
			n74DocCodA = false;
			A73DocCodA = "";
			n73DocCodA = false;
			A68DocNro = 0;
			n68DocNro = false;
			A148UsbNom = "";
			n148UsbNom = false;
			A166UsbTur = "";
			n166UsbTur = false;
			A190EpiNro = 0;
			A188EpiInd = "";
			n188EpiInd = false;
			Gx_msg = "";
			AV37NroTom = "";
			AV15DatRet = "";
			GXt_char1 = "";
			// Cursor index 0 maps to the first buffer group and index 1 to the second; these are
			// the indices used by execute, getStatus, readNext and close.
			pr_default = new DataStoreProvider(context, new garnorex295__default(),
			   new Object[][] {
				   new Object[] {
				  P007A2_A109UndCod, P007A2_A297UndNom, P007A2_n297UndNom
				  }
				  , new Object[] {
				  P007A3_A70UsbCod, P007A3_n70UsbCod, P007A3_A110DoeNro, P007A3_n110DoeNro, P007A3_A111DvoNro, P007A3_n111DvoNro, P007A3_A182DvoNro, P007A3_n182DvoNro, P007A3_A109UndCod, P007A3_n109UndCod,
				  P007A3_A306LocCod, P007A3_n306LocCod, P007A3_A145CaeCod, P007A3_n145CaeCod, P007A3_A20TidCod, P007A3_n20TidCod, P007A3_A144TiuCod, P007A3_n144TiuCod, P007A3_A187EpiCod, P007A3_n187EpiCod,
				  P007A3_A183EpiDat, P007A3_n183EpiDat, P007A3_A179EptCod, P007A3_n179EptCod, P007A3_A181EptTip, P007A3_n181EptTip, P007A3_A184EpiDat, P007A3_n184EpiDat, P007A3_A189EptNro, P007A3_A185EpiDat,
				  P007A3_n185EpiDat, P007A3_A74DocCodA, P007A3_n74DocCodA, P007A3_A73DocCodA, P007A3_n73DocCodA, P007A3_A68DocNro, P007A3_n68DocNro, P007A3_A148UsbNom, P007A3_n148UsbNom, P007A3_A166UsbTur,
				  P007A3_n166UsbTur, P007A3_A190EpiNro, P007A3_A188EpiInd, P007A3_n188EpiInd
				  }
			   }
			);
			// Clears the context's error code before a run.
			context.Gx_err = 0;
		}

		private short AV26UndCod ;
		private short AV20LocCod ;
		private short AV13CaeCod ;
		private short A109UndCod ;
		private short A110DoeNro ;
		private short A182DvoNro ;
		private short A306LocCod ;
		private short A145CaeCod ;
		private int AV21NroTom ;
		private int AV16DocNro ;
		/// <summary>
		/// Number of rows stored so far; returned through aP16_QtdTombos.
		/// </summary>
		private int AV22QtdTom ;
		private int A111DvoNro ;
		private int A68DocNro ;
		private int A190EpiNro ;
		/// <summary>
		/// Parallel to AV30VetEpt and AV31VetVal: slot i of each array describes the same row.
		/// </summary>
		private int[] AV29VetEpi ;
		private long A189EptNro ;
		private long[] AV30VetEpt ;
		private string AV27UsbCod ;
		private string AV23TidCod ;
		private string AV28UsbTur ;
		private string AV25TiuCod ;
		private string AV35UsuCod ;
		private string AV38TipMov ;
		private string AV24TipOrd ;
		private string scmdbuf ;
		private string A297UndNom ;
		private string lV28UsbTur ;
		private string A70UsbCod ;
		private string A20TidCod ;
		private string A144TiuCod ;
		private string A187EpiCod ;
		private string A179EptCod ;
		private string A181EptTip ;
		private string A74DocCodA ;
		private string A73DocCodA ;
		private string A148UsbNom ;
		private string A166UsbTur ;
		private string A188EpiInd ;
		private string Gx_msg ;
		private string AV37NroTom ;
		private string AV15DatRet ;
		private string GXt_char1 ;
		private DateTime AV18EmpDat ;
		private DateTime AV17EmpDat ;
		private DateTime AV34DatDev ;
		private DateTime AV33DatDev ;
		private DateTime A183EpiDat ;
		private DateTime A184EpiDat ;
		private DateTime A185EpiDat ;
		private DateTime AV14DataNu ;
		private bool n109UndCod ;
		private bool n297UndNom ;
		private bool n70UsbCod ;
		private bool n110DoeNro ;
		private bool n111DvoNro ;
		private bool n182DvoNro ;
		private bool n306LocCod ;
		private bool n145CaeCod ;
		private bool n20TidCod ;
		private bool n144TiuCod ;
		private bool n187EpiCod ;
		private bool n183EpiDat ;
		private bool n179EptCod ;
		private bool n181EptTip ;
		private bool n184EpiDat ;
		private bool n185EpiDat ;
		private bool n74DocCodA ;
		private bool n73DocCodA ;
		private bool n68DocNro ;
		private bool n148UsbNom ;
		private bool n166UsbTur ;
		private bool n188EpiInd ;
		private string aP0_UsbCodSele ;
		private short aP1_UndCod ;
		private short aP2_LocCodSele ;
		private string aP3_TidCodSele ;
		private DateTime aP4_EmpDatIni ;
		private DateTime aP5_EmpDatFim ;
		private int aP6_NroTombo ;
		private int aP7_DocNroSele ;
		private string aP8_UsbTurma ;
		private string aP9_TiuCod ;
		private short aP10_CaeCod ;
		private string aP11_UsuCodRetirada ;
		private DateTime aP12_DatDevPrevIni ;
		private DateTime aP13_DatDevPrevFim ;
		private string aP14_TipMovimento ;
		private string aP15_TipOrdem ;
		private int aP16_QtdTombos ;
		private long[] aP17_VetEptNroSequencia ;
		private int[] aP18_VetEpiNroTombo ;
		private string[] aP19_VetValOrdem ;
		/// <summary>
		/// Sort keys, one per stored row; their format is set by AV24TipOrd.
		/// </summary>
		private string[] AV31VetVal ;
		private IDataReader P007A2 ;
		/// <summary>
		/// Created in initialize; every cursor operation in executePrivate goes through it.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private short[] P007A2_A109UndCod ;
		private bool[] P007A2_n109UndCod ;
		private string[] P007A2_A297UndNom ;
		private bool[] P007A2_n297UndNom ;
		private IDataReader P007A3 ;
		private string[] P007A3_A70UsbCod ;
		private bool[] P007A3_n70UsbCod ;
		private short[] P007A3_A110DoeNro ;
		private bool[] P007A3_n110DoeNro ;
		private int[] P007A3_A111DvoNro ;
		private bool[] P007A3_n111DvoNro ;
		private short[] P007A3_A182DvoNro ;
		private bool[] P007A3_n182DvoNro ;
		private short[] P007A3_A109UndCod ;
		private bool[] P007A3_n109UndCod ;
		private short[] P007A3_A306LocCod ;
		private bool[] P007A3_n306LocCod ;
		private short[] P007A3_A145CaeCod ;
		private bool[] P007A3_n145CaeCod ;
		private string[] P007A3_A20TidCod ;
		private bool[] P007A3_n20TidCod ;
		private string[] P007A3_A144TiuCod ;
		private bool[] P007A3_n144TiuCod ;
		private string[] P007A3_A187EpiCod ;
		private bool[] P007A3_n187EpiCod ;
		private DateTime[] P007A3_A183EpiDat ;
		private bool[] P007A3_n183EpiDat ;
		private string[] P007A3_A179EptCod ;
		private bool[] P007A3_n179EptCod ;
		private string[] P007A3_A181EptTip ;
		private bool[] P007A3_n181EptTip ;
		private DateTime[] P007A3_A184EpiDat ;
		private bool[] P007A3_n184EpiDat ;
		private long[] P007A3_A189EptNro ;
		private DateTime[] P007A3_A185EpiDat ;
		private bool[] P007A3_n185EpiDat ;
		private string[] P007A3_A74DocCodA ;
		private bool[] P007A3_n74DocCodA ;
		private string[] P007A3_A73DocCodA ;
		private bool[] P007A3_n73DocCodA ;
		private int[] P007A3_A68DocNro ;
		private bool[] P007A3_n68DocNro ;
		private string[] P007A3_A148UsbNom ;
		private bool[] P007A3_n148UsbNom ;
		private string[] P007A3_A166UsbTur ;
		private bool[] P007A3_n166UsbTur ;
		private int[] P007A3_A190EpiNro ;
		private string[] P007A3_A188EpiInd ;
		private bool[] P007A3_n188EpiInd ;
		private IGxDataStore dsDefault ;
	}

}
