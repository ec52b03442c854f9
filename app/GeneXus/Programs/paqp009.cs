/*
 * Adds copies of a document to the database, and when the document number passed in is zero it
 * first takes a new number and may write the document itself. The run reads the current user and a
 * setting, "AUTORIDADE"; it may look up or insert an author row, and it then branches on a type
 * from pgsp018. Type "A" writes the document row with optional edition and author links. Type "M"
 * writes a document row, a "TAG008" row and a series of field entries through S11268. Then it
 * appends the requested copies, each with its volume rows and an optional course link. execute
 * runs all of this on the calling thread, executeSubmit queues it on a pool thread, and cleanup
 * commits the whole run at its end.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	/// <summary>
	/// Every input, working value and row buffer is an instance field that execute or executeSubmit
	/// fills before initialize and executePrivate run, so one instance can carry only one run at a
	/// time.
	/// </summary>
	public class paqp009 : GXProcedure {
		/// <summary>
		/// A standalone instance builds its own context and loads the data stores; IsMain set to
		/// true makes cleanup also close the connections at the end of the run.
		/// </summary>
		public paqp009( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Shares the caller's context and its "Default" data store; IsMain false leaves the
		/// connections open for the caller after cleanup commits.
		/// </summary>
		public paqp009( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Copies the ref parameters into fields, runs the work on the calling thread, then writes
		/// the fields back, so the caller sees any value the run changed.
		/// </summary>
		public void execute( ref int aP0_ForCod ,
                           ref string aP1_TidCod ,
                           ref string aP2_CodAssunto ,
                           ref string aP3_CodAutor ,
                           ref string aP4_IdiCod ,
                           ref string aP5_AutorL1 ,
                           ref string aP6_TituloL1 ,
                           ref string aP7_Edicao ,
                           ref short aP8_AnoEdicao ,
                           ref string aP9_MesEdicao ,
                           ref short aP10_QtdVolumes ,
                           ref int aP11_LpuCod ,
                           ref string aP12_Paginacao ,
                           ref int aP13_EdiNro ,
                           ref short aP14_LocCod ,
                           ref string aP15_TpaCod ,
                           ref short aP16_QtdExemp ,
                           ref decimal aP17_ValUnit ,
                           ref short aP18_CaeCod ,
                           ref string aP19_NomMoeda ,
                           ref string aP20_DoeCodProp ,
                           ref int aP21_DocNro ,
                           ref short aP22_UndCod ,
                           ref short aP23_AcoNro ,
                           ref short aP24_SacNro ,
                           ref int aP25_CurCod ,
                           ref short aP26_DcpNro ,
                           ref short aP27_TipClassif )
		{
			this.AV29ForCod = aP0_ForCod;
			this.AV8TidCod = aP1_TidCod;
			this.AV9CodAssu = aP2_CodAssunto;
			this.AV10CodAut = aP3_CodAutor;
			this.AV11IdiCod = aP4_IdiCod;
			this.AV12AutorL = aP5_AutorL1;
			this.AV14Titulo = aP6_TituloL1;
			this.AV16Edicao = aP7_Edicao;
			this.AV30AnoEdi = aP8_AnoEdicao;
			this.AV31MesEdi = aP9_MesEdicao;
			this.AV33QtdVol = aP10_QtdVolumes;
			this.AV46LpuCod = aP11_LpuCod;
			this.AV19Pagina = aP12_Paginacao;
			this.AV20EdiNro = aP13_EdiNro;
			this.AV21LocCod = aP14_LocCod;
			this.AV22TpaCod = aP15_TpaCod;
			this.AV23QtdExe = aP16_QtdExemp;
			this.AV24ValUni = aP17_ValUnit;
			this.AV36CaeCod = aP18_CaeCod;
			this.AV37NomMoe = aP19_NomMoeda;
			this.AV38DoeCod = aP20_DoeCodProp;
			this.AV25DocNro = aP21_DocNro;
			this.AV59UndCod = aP22_UndCod;
			this.AV60AcoNro = aP23_AcoNro;
			this.AV63SacNro = aP24_SacNro;
			this.AV61CurCod = aP25_CurCod;
			this.AV62DcpNro = aP26_DcpNro;
			this.AV68TipCla = aP27_TipClassif;
			// initialize must come before executePrivate: it resets every field, sets Gx_date to
			// today and creates pr_default, which every cursor call in executePrivate needs.
			initialize();
			executePrivate();
			// After the run aP21_DocNro holds the number garnorex004 assigned when zero was
			// passed, aP10_QtdVolumes is at least 1 and aP16_QtdExemp is at least 0.
			aP0_ForCod=this.AV29ForCod;
			aP1_TidCod=this.AV8TidCod;
			aP2_CodAssunto=this.AV9CodAssu;
			aP3_CodAutor=this.AV10CodAut;
			aP4_IdiCod=this.AV11IdiCod;
			aP5_AutorL1=this.AV12AutorL;
			aP6_TituloL1=this.AV14Titulo;
			aP7_Edicao=this.AV16Edicao;
			aP8_AnoEdicao=this.AV30AnoEdi;
			aP9_MesEdicao=this.AV31MesEdi;
			aP10_QtdVolumes=this.AV33QtdVol;
			aP11_LpuCod=this.AV46LpuCod;
			aP12_Paginacao=this.AV19Pagina;
			aP13_EdiNro=this.AV20EdiNro;
			aP14_LocCod=this.AV21LocCod;
			aP15_TpaCod=this.AV22TpaCod;
			aP16_QtdExemp=this.AV23QtdExe;
			aP17_ValUnit=this.AV24ValUni;
			aP18_CaeCod=this.AV36CaeCod;
			aP19_NomMoeda=this.AV37NomMoe;
			aP20_DoeCodProp=this.AV38DoeCod;
			aP21_DocNro=this.AV25DocNro;
			aP22_UndCod=this.AV59UndCod;
			aP23_AcoNro=this.AV60AcoNro;
			aP24_SacNro=this.AV63SacNro;
			aP25_CurCod=this.AV61CurCod;
			aP26_DcpNro=this.AV62DcpNro;
			aP27_TipClassif=this.AV68TipCla;
		}

		/// <summary>
		/// Runs the same work on a new instance queued to the .NET thread pool, so the call returns
		/// before any row is written.
		/// </summary>
		public void executeSubmit( ref int aP0_ForCod ,
                                 ref string aP1_TidCod ,
                                 ref string aP2_CodAssunto ,
                                 ref string aP3_CodAutor ,
                                 ref string aP4_IdiCod ,
                                 ref string aP5_AutorL1 ,
                                 ref string aP6_TituloL1 ,
                                 ref string aP7_Edicao ,
                                 ref short aP8_AnoEdicao ,
                                 ref string aP9_MesEdicao ,
                                 ref short aP10_QtdVolumes ,
                                 ref int aP11_LpuCod ,
                                 ref string aP12_Paginacao ,
                                 ref int aP13_EdiNro ,
                                 ref short aP14_LocCod ,
                                 ref string aP15_TpaCod ,
                                 ref short aP16_QtdExemp ,
                                 ref decimal aP17_ValUnit ,
                                 ref short aP18_CaeCod ,
                                 ref string aP19_NomMoeda ,
                                 ref string aP20_DoeCodProp ,
                                 ref int aP21_DocNro ,
                                 ref short aP22_UndCod ,
                                 ref short aP23_AcoNro ,
                                 ref short aP24_SacNro ,
                                 ref int aP25_CurCod ,
                                 ref short aP26_DcpNro ,
                                 ref short aP27_TipClassif )
		{
			paqp009 objpaqp009;
			objpaqp009 = new paqp009();
			objpaqp009.AV29ForCod = aP0_ForCod;
			objpaqp009.AV8TidCod = aP1_TidCod;
			objpaqp009.AV9CodAssu = aP2_CodAssunto;
			objpaqp009.AV10CodAut = aP3_CodAutor;
			objpaqp009.AV11IdiCod = aP4_IdiCod;
			objpaqp009.AV12AutorL = aP5_AutorL1;
			objpaqp009.AV14Titulo = aP6_TituloL1;
			objpaqp009.AV16Edicao = aP7_Edicao;
			objpaqp009.AV30AnoEdi = aP8_AnoEdicao;
			objpaqp009.AV31MesEdi = aP9_MesEdicao;
			objpaqp009.AV33QtdVol = aP10_QtdVolumes;
			objpaqp009.AV46LpuCod = aP11_LpuCod;
			objpaqp009.AV19Pagina = aP12_Paginacao;
			objpaqp009.AV20EdiNro = aP13_EdiNro;
			objpaqp009.AV21LocCod = aP14_LocCod;
			objpaqp009.AV22TpaCod = aP15_TpaCod;
			objpaqp009.AV23QtdExe = aP16_QtdExemp;
			objpaqp009.AV24ValUni = aP17_ValUnit;
			objpaqp009.AV36CaeCod = aP18_CaeCod;
			objpaqp009.AV37NomMoe = aP19_NomMoeda;
			objpaqp009.AV38DoeCod = aP20_DoeCodProp;
			objpaqp009.AV25DocNro = aP21_DocNro;
			objpaqp009.AV59UndCod = aP22_UndCod;
			objpaqp009.AV60AcoNro = aP23_AcoNro;
			objpaqp009.AV63SacNro = aP24_SacNro;
			objpaqp009.AV61CurCod = aP25_CurCod;
			objpaqp009.AV62DcpNro = aP26_DcpNro;
			objpaqp009.AV68TipCla = aP27_TipClassif;
			// The new instance gets its own context through the parameterless constructor, so its
			// run commits and closes connections on its own.
			objpaqp009.initialize();
			// QueueUserWorkItem returns at once; executePrivateCatch then runs on a pool thread.
			ThreadPool.QueueUserWorkItem( new WaitCallback( objpaqp009.executePrivateCatch ));
			// These copy-backs read this instance's fields, not those of the queued instance, so
			// they carry none of the queued run's results.
			aP0_ForCod=this.AV29ForCod;
			aP1_TidCod=this.AV8TidCod;
			aP2_CodAssunto=this.AV9CodAssu;
			aP3_CodAutor=this.AV10CodAut;
			aP4_IdiCod=this.AV11IdiCod;
			aP5_AutorL1=this.AV12AutorL;
			aP6_TituloL1=this.AV14Titulo;
			aP7_Edicao=this.AV16Edicao;
			aP8_AnoEdicao=this.AV30AnoEdi;
			aP9_MesEdicao=this.AV31MesEdi;
			aP10_QtdVolumes=this.AV33QtdVol;
			aP11_LpuCod=this.AV46LpuCod;
			aP12_Paginacao=this.AV19Pagina;
			aP13_EdiNro=this.AV20EdiNro;
			aP14_LocCod=this.AV21LocCod;
			aP15_TpaCod=this.AV22TpaCod;
			aP16_QtdExemp=this.AV23QtdExe;
			aP17_ValUnit=this.AV24ValUni;
			aP18_CaeCod=this.AV36CaeCod;
			aP19_NomMoeda=this.AV37NomMoe;
			aP20_DoeCodProp=this.AV38DoeCod;
			aP21_DocNro=this.AV25DocNro;
			aP22_UndCod=this.AV59UndCod;
			aP23_AcoNro=this.AV60AcoNro;
			aP24_SacNro=this.AV63SacNro;
			aP25_CurCod=this.AV61CurCod;
			aP26_DcpNro=this.AV62DcpNro;
			aP27_TipClassif=this.AV68TipCla;
			}

		/// <summary>
		/// Has the single object parameter that WaitCallback needs; stateInfo is not read.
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
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
			}
		}

		/// <summary>
		/// Writes the author, document, field, copy and volume rows in a fixed order, then commits
		/// through cleanup. The copy section runs for both new and existing document numbers; the
		/// early returns after S11268 skip it.
		/// </summary>
		private void executePrivate( )
		{
			// pgsp025 fills the three user values by ref; AV74UsuCod is passed later to every
			// pgsp054 history call in S11268.
			new pgsp025(context ).execute( ref  AV74UsuCod, ref  AV75UsuCod, ref  AV76UsuTip) ;
			// History type "D" and the workstation id, trimmed and cut to at most 15 characters,
			// are passed unchanged to every pgsp054 call.
			AV72HstTip = "D";
			AV71HstCod = StringUtil.Substring( StringUtil.Trim( GXUtil.WrkSt( context)), 1, 15);
			GXt_char1 = "AUTORIDADE";
			// GXt_char1 is a temporary because pgsp019 takes the key by ref; the setting comes
			// back in AV77CfgVal.
			new pgsp019(context ).execute( ref  GXt_char1, ref  AV77CfgVal) ;
			// Only the first character counts, uppercased: a setting starting with "s" or "S"
			// yields "S".
			AV78IndAut = StringUtil.Upper( StringUtil.Substring( AV77CfgVal, 1, 1));
			// Any value but "S", including an empty setting, runs the author lookup; "S" skips it
			// and forces author number 0.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV78IndAut), "S") != 0 )
			{
				// A blank author text skips the lookup, and AV44AutNro keeps the 0 set by
				// initialize.
				if ( StringUtil.StrCmp("", StringUtil.RTrim( AV12AutorL)) != 0 )
				{
					// Cleared before garnorex190 so that no earlier value is passed in.
					AV45AutNro = 0;
					// The length 40 is passed as a short because garnorex016 takes that type;
					// AV41AutNom receives the derived name.
					GXt_int2 = (short)(40);
					new garnorex016(context ).execute(  AV12AutorL,  GXt_int2, out  AV41AutNom) ;
					// Both the derived name and the raw author text go to garnorex190; AV44AutNro
					// is passed by ref and is the number later linked to the document.
					new garnorex190(context ).execute( ref  AV41AutNom, ref  AV12AutorL, ref  AV45AutNro, ref  AV44AutNro, ref  AV43IndAch) ;
					// "N" from garnorex190 means no matching author. A new number comes from garnorex181,
					// and the author row is inserted with type "P".
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV43IndAch), "N") == 0 )
					{
						new garnorex181(context ).execute( ref  AV44AutNro) ;
						A120AutNro = AV44AutNro;
						n120AutNro = false;
						A124AutNom = AV12AutorL;
						n124AutNom = false;
						A277AutNom = " ";
						n277AutNom = false;
						A275AutDes = " ";
						n275AutDes = false;
						A274AutTip = "P";
						n274AutTip = false;
						A278AutNom = AV41AutNom;
						n278AutNom = false;
						A276AutDes = " ";
						n276AutDes = false;
						/* Using cursor P009B2 */
						pr_default.execute(0, new Object[] {n120AutNro, A120AutNro, n124AutNom, A124AutNom, n274AutTip, A274AutTip, n275AutDes, A275AutDes, n276AutDes, A276AutDes, n277AutNom, A277AutNom, n278AutNom, A278AutNom});
						pr_default.close(0);
						// Status 1 from the insert sets Gx_err to 1 with the "noupdate" message;
						// every later insert overwrites Gx_err and Gx_emsg, so after the run they
						// show only the last insert's outcome.
						if ( (pr_default.getStatus(0) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (string)(GXResourceManager.GetMessage("noupdate"));
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
					}
				}
			}
			else
			{
				// With the "S" setting the author number is 0, and the "A" branch still links that
				// 0 when the author text is not blank.
				AV44AutNro = 0;
			}
			// A volume count of 0 or less becomes 1, so each copy gets one volume row; a negative
			// copy count becomes 0, so the copy loop below adds nothing.
			if ( AV33QtdVol <= 0 )
			{
				AV33QtdVol = 1;
			}
			if ( AV23QtdExe < 0 )
			{
				AV23QtdExe = 0;
			}
			// pgsp018 fills AV47ParTip, which chooses between the "A" and "M" branches; any other
			// value writes no document row, though a new number is still taken.
			new pgsp018(context ).execute( ref  AV47ParTip) ;
			// A zero document number means a new catalogue record. garnorex004 supplies the number,
			// which goes back to the caller through aP21_DocNro. With a nonzero number, all
			// cataloguing is skipped and only copies, volumes and course links are added to that
			// document.
			if ( 0 == AV25DocNro )
			{
				// garnorex004 replaces the zero through its ref parameter; every later row of this
				// run uses that number.
				new garnorex004(context ).execute( ref  AV25DocNro) ;
				// The "A" branch writes the document with edition date, month and publisher code,
				// then the edition and author link rows.
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV47ParTip), "A") == 0 )
				{
					A68DocNro = AV25DocNro;
					A20TidCod = AV8TidCod;
					n20TidCod = false;
					A73DocCodA = AV9CodAssu;
					n73DocCodA = false;
					A74DocCodA = AV10CodAut;
					n74DocCodA = false;
					A27IdiCod = AV11IdiCod;
					n27IdiCod = false;
					GXt_char1 = A77DocNomA;
					// GXt_char1 is seeded with the current A77DocNomA because garnorex086 takes it
					// by ref; its result is stored in upper case.
					new garnorex086(context ).execute( ref  AV12AutorL, ref  GXt_char1) ;
					A77DocNomA = StringUtil.Upper( GXt_char1);
					n77DocNomA = false;
					A78DocDesL = AV14Titulo;
					n78DocDesL = false;
					GXt_char1 = A80DocDesT;
					// garnorex085 derives a second title text from the title; the raw title goes
					// to A78DocDesL.
					new garnorex085(context ).execute( ref  AV14Titulo, ref  GXt_char1) ;
					A80DocDesT = GXt_char1;
					n80DocDesT = false;
					A82DocDesE = AV16Edicao;
					n82DocDesE = false;
					A93DocAnoE = AV30AnoEdi;
					n93DocAnoE = false;
					A92DocDesP = AV31MesEdi;
					n92DocDesP = false;
					A119LpuCod = AV46LpuCod;
					n119LpuCod = false;
					// Gx_date is today's date, set in initialize; the volume rows below get the
					// same date.
					A87DocDatI = Gx_date;
					n87DocDatI = false;
					/* Using cursor P009B3 */
					pr_default.execute(1, new Object[] {A68DocNro, n20TidCod, A20TidCod, n73DocCodA, A73DocCodA, n74DocCodA, A74DocCodA, n27IdiCod, A27IdiCod, n77DocNomA, A77DocNomA, n78DocDesL, A78DocDesL, n80DocDesT, A80DocDesT, n82DocDesE, A82DocDesE, n87DocDatI, A87DocDatI, n92DocDesP, A92DocDesP, n93DocAnoE, A93DocAnoE, n119LpuCod, A119LpuCod});
					pr_default.close(1);
					if ( (pr_default.getStatus(1) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(GXResourceManager.GetMessage("noupdate"));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					// The edition link row is written only for a positive edition number; 0 or
					// less writes none.
					if ( AV20EdiNro > 0 )
					{
						A68DocNro = AV25DocNro;
						A265EdiNro = AV20EdiNro;
						/* Using cursor P009B4 */
						pr_default.execute(2, new Object[] {A68DocNro, A265EdiNro});
						pr_default.close(2);
						if ( (pr_default.getStatus(2) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (string)(GXResourceManager.GetMessage("noupdate"));
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
					}
					// The author link always takes sequence 1 and type "P"; the number is
					// AV44AutNro, as left by the lookup above.
					if ( StringUtil.StrCmp("", StringUtil.RTrim( AV12AutorL)) != 0 )
					{
						A68DocNro = AV25DocNro;
						A108DauNro = 1;
						A120AutNro = AV44AutNro;
						n120AutNro = false;
						A122DauTip = "P";
						n122DauTip = false;
						/* Using cursor P009B5 */
						pr_default.execute(3, new Object[] {A68DocNro, A108DauNro, n120AutNro, A120AutNro, n122DauTip, A122DauTip});
						pr_default.close(3);
						if ( (pr_default.getStatus(3) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (string)(GXResourceManager.GetMessage("noupdate"));
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
					}
				}
				// The comparison is exact, so at most one of the "A" and "M" branches runs in a
				// single call.
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV47ParTip), "M") == 0 )
				{
					A68DocNro = AV25DocNro;
					A87DocDatI = Gx_date;
					n87DocDatI = false;
					A78DocDesL = AV14Titulo;
					n78DocDesL = false;
					GXt_char1 = A80DocDesT;
					new garnorex085(context ).execute( ref  AV14Titulo, ref  GXt_char1) ;
					A80DocDesT = GXt_char1;
					n80DocDesT = false;
					// With the "S" setting no author text is derived and an empty string is
					// stored; its null flag is false, so the column is not written as null.
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV78IndAut), "S") != 0 )
					{
						GXt_char1 = A77DocNomA;
						new garnorex086(context ).execute( ref  AV12AutorL, ref  GXt_char1) ;
						A77DocNomA = StringUtil.Upper( GXt_char1);
						n77DocNomA = false;
					}
					else
					{
						A77DocNomA = "";
						n77DocNomA = false;
					}
					A20TidCod = AV8TidCod;
					n20TidCod = false;
					A27IdiCod = AV11IdiCod;
					n27IdiCod = false;
					A73DocCodA = AV9CodAssu;
					n73DocCodA = false;
					A74DocCodA = AV10CodAut;
					n74DocCodA = false;
					A93DocAnoE = AV30AnoEdi;
					n93DocAnoE = false;
					/* Using cursor P009B6 */
					pr_default.execute(4, new Object[] {A68DocNro, n20TidCod, A20TidCod, n73DocCodA, A73DocCodA, n74DocCodA, A74DocCodA, n27IdiCod, A27IdiCod, n77DocNomA, A77DocNomA, n78DocDesL, A78DocDesL, n80DocDesT, A80DocDesT, n87DocDatI, A87DocDatI, n93DocAnoE, A93DocAnoE});
					pr_default.close(4);
					if ( (pr_default.getStatus(4) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(GXResourceManager.GetMessage("noupdate"));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					/* Using cursor P009B7 */
					pr_default.execute(5, new Object[] {AV8TidCod});
					// Reads only the first row for the type code; its A8TidCodDi goes to
					// AV49TidCod, the key S11268 uses to find the field definitions. With no row,
					// AV49TidCod keeps its earlier value.
					while ( (pr_default.getStatus(5) != 101) )
					{
						A20TidCod = P009B7_A20TidCod[0];
						n20TidCod = P009B7_n20TidCod[0];
						A2TidDes = P009B7_A2TidDes[0];
						n2TidDes = P009B7_n2TidDes[0];
						A8TidCodDi = P009B7_A8TidCodDi[0];
						n8TidCodDi = P009B7_n8TidCodDi[0];
						AV49TidCod = A8TidCodDi;
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(5);
					A68DocNro = AV25DocNro;
					// The "TAG008" row is inserted with a single space, then read back below and
					// rebuilt with the language code.
					A289CmdCod = "TAG008";
					A288CmdVal = " ";
					n288CmdVal = false;
					/* Using cursor P009B8 */
					pr_default.execute(6, new Object[] {A68DocNro, A289CmdCod, n288CmdVal, A288CmdVal});
					pr_default.close(6);
					if ( (pr_default.getStatus(6) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(GXResourceManager.GetMessage("noupdate"));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					/* Using cursor P009B9 */
					pr_default.execute(7, new Object[] {AV25DocNro});
					// Only the first "TAG008" row of the document is rebuilt and updated through
					// cursor 8, then the loop breaks.
					while ( (pr_default.getStatus(7) != 101) )
					{
						A289CmdCod = P009B9_A289CmdCod[0];
						A68DocNro = P009B9_A68DocNro[0];
						A288CmdVal = P009B9_A288CmdVal[0];
						n288CmdVal = P009B9_n288CmdVal[0];
						// Keeps characters 1–34 and 38–40 of the stored value and puts the
						// language code between them; a three-character code takes the place of
						// characters 35–37. The one-space value inserted above yields the language
						// code alone, because both substrings are empty.
						AV58Tag008 = StringUtil.Substring( A288CmdVal, 1, 34) + AV11IdiCod + StringUtil.Substring( A288CmdVal, 38, 3);
						A288CmdVal = AV58Tag008;
						n288CmdVal = false;
						/* Using cursor P009B10 */
						pr_default.execute(8, new Object[] {n288CmdVal, A288CmdVal, A68DocNro, A289CmdCod});
						pr_default.close(8);
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(7);
					// The subject field is written only when the subject code is not blank.
					if ( StringUtil.StrCmp("", StringUtil.RTrim( AV9CodAssu)) != 0 )
					{
						// TipClassif 1 gives field "080", 2 gives "082", and any other value, 0
						// included, gives "084"; the subfield is "a" in each case.
						if ( AV68TipCla == 1 )
						{
							AV53DicNro = "080";
							AV54DisCod = "a";
						}
						else if ( AV68TipCla == 2 )
						{
							AV53DicNro = "082";
							AV54DisCod = "a";
						}
						else
						{
							AV53DicNro = "084";
							AV54DisCod = "a";
						}
						// Subfield type "NU" with no entity code means the entry carries the text
						// in AV51ValCon; S11268 matches AV55ScdTip against the subfield type in
						// the definitions.
						AV55ScdTip = "NU";
						AV50ScdCod = "";
						AV51ValCon = AV9CodAssu;
						/* Execute user subroutine: S11268 */
						S11268 ();
						// returnInSub set by S11268 stops the run here: cleanup commits what was
						// already inserted and the copy and volume rows are never written.
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
					// The author field is written only with non-blank author text and a setting
					// other than "S".
					if ( StringUtil.StrCmp("", StringUtil.RTrim( AV12AutorL)) != 0 )
					{
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV78IndAut), "S") != 0 )
						{
							/* Using cursor P009B11 */
							pr_default.execute(9, new Object[] {AV44AutNro});
							// Reads the first author row for AV44AutNro; type "P", "E" or "V"
							// chooses field "100", "110" or "111".
							while ( (pr_default.getStatus(9) != 101) )
							{
								A120AutNro = P009B11_A120AutNro[0];
								n120AutNro = P009B11_n120AutNro[0];
								A124AutNom = P009B11_A124AutNom[0];
								n124AutNom = P009B11_n124AutNom[0];
								A274AutTip = P009B11_A274AutTip[0];
								n274AutTip = P009B11_n274AutTip[0];
								if ( StringUtil.StrCmp(StringUtil.RTrim( A274AutTip), "P") == 0 )
								{
									AV53DicNro = "100";
								}
								if ( StringUtil.StrCmp(StringUtil.RTrim( A274AutTip), "E") == 0 )
								{
									AV53DicNro = "110";
								}
								if ( StringUtil.StrCmp(StringUtil.RTrim( A274AutTip), "V") == 0 )
								{
									AV53DicNro = "111";
								}
								/* Exiting from a For First loop. */
								if (true) break;
							}
							pr_default.close(9);
							AV54DisCod = "a";
							AV55ScdTip = "AU";
							// The entity code is the author number as text with spaces trimmed: 42
							// becomes "42".
							AV50ScdCod = StringUtil.Trim( StringUtil.Str( (decimal)(AV44AutNro), 6, 0));
							AV51ValCon = "";
							/* Execute user subroutine: S11268 */
							S11268 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
					}
					// The title field is always written in this branch, even when the title is
					// blank.
					AV53DicNro = "245";
					AV54DisCod = "a";
					AV55ScdTip = "NU";
					AV50ScdCod = "";
					AV51ValCon = AV14Titulo;
					/* Execute user subroutine: S11268 */
					S11268 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					AV53DicNro = "250";
					AV54DisCod = "a";
					AV55ScdTip = "NU";
					AV50ScdCod = "";
					AV51ValCon = AV16Edicao;
					/* Execute user subroutine: S11268 */
					S11268 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					// Field "260" gets three subfields: "a" with the publisher code as entity
					// "LP", "b" with the edition number as entity "ED", and "c" with the year when
					// it is positive.
					AV53DicNro = "260";
					AV54DisCod = "a";
					AV55ScdTip = "LP";
					AV50ScdCod = StringUtil.Trim( StringUtil.Str( (decimal)(AV46LpuCod), 5, 0));
					AV51ValCon = "";
					/* Execute user subroutine: S11268 */
					S11268 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					AV53DicNro = "260";
					AV54DisCod = "b";
					AV55ScdTip = "ED";
					// Unlike the "A" branch, the edition entry is written even when the edition
					// number is 0, as the entity code "0".
					AV50ScdCod = StringUtil.Trim( StringUtil.Str( (decimal)(AV20EdiNro), 5, 0));
					AV51ValCon = "";
					/* Execute user subroutine: S11268 */
					S11268 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					// The year entry is skipped for a year of 0 or less; the month alone never
					// makes one.
					if ( AV30AnoEdi > 0 )
					{
						AV53DicNro = "260";
						AV54DisCod = "c";
						AV55ScdTip = "NU";
						AV50ScdCod = "";
						AV51ValCon = StringUtil.Str( (decimal)(AV30AnoEdi), 4, 0);
						if ( StringUtil.StrCmp("", StringUtil.RTrim( AV31MesEdi)) != 0 )
						{
							// With a month, the value becomes the trimmed month, a slash and the
							// trimmed year; without one it stays the year as StringUtil.Str
							// formats it to width 4.
							AV51ValCon = StringUtil.Trim( AV31MesEdi) + "/" + StringUtil.Trim( AV51ValCon);
						}
						/* Execute user subroutine: S11268 */
						S11268 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
				}
				// A nonzero AcoNro makes pgrp001 insert an "AREA-DOCTO" entry keyed by the
				// document number.
				if ( 0 != AV60AcoNro )
				{
					AV64TgeCod = StringUtil.Str( (decimal)(AV25DocNro), 6, 0);
					// AcoNro and SacNro are each formatted by StringUtil.Str to width 3 and
					// concatenated untrimmed, so together they fill six characters.
					AV65TgeVal = StringUtil.Str( (decimal)(AV60AcoNro), 3, 0) + StringUtil.Str( (decimal)(AV63SacNro), 3, 0);
					GXt_char1 = "INSERIR";
					GXt_char3 = "AREA-DOCTO";
					new pgrp001(context ).execute( ref  GXt_char1, ref  GXt_char3, ref  AV64TgeCod, ref  AV65TgeVal) ;
				}
			}
			// AV39NrMaio ends up holding the DoeNro of the last row the cursor returns for this
			// document and unit, or 0 when there is none; new copies are numbered after it.
			AV39NrMaio = 0;
			/* Using cursor P009B12 */
			pr_default.execute(10, new Object[] {AV25DocNro, AV59UndCod});
			while ( (pr_default.getStatus(10) != 101) )
			{
				A109UndCod = P009B12_A109UndCod[0];
				A68DocNro = P009B12_A68DocNro[0];
				A331DoeDes = P009B12_A331DoeDes[0];
				n331DoeDes = P009B12_n331DoeDes[0];
				A110DoeNro = P009B12_A110DoeNro[0];
				AV39NrMaio = A110DoeNro;
				pr_default.readNext(10);
			}
			pr_default.close(10);
			// AV35ContTo starts at 1 and is not reset per copy, so it counts volume rows across
			// all copies of this run.
			AV35ContTo = 1;
			// garnorex017 fills AV28UltTom, the base for the A341DvoNro number of each volume row.
			new garnorex017(context ).execute( ref  AV28UltTom) ;
			AV26NroLoo = 1;
			// One pass per copy: it inserts the copy row, its volume rows and its optional course
			// link. With the 0 set above for a negative count, no pass runs.
			while ( AV26NroLoo <= AV23QtdExe )
			{
				// The copy number is AV39NrMaio plus the pass number: with 3 as the last number
				// and 2 copies, the new copies are 4 and 5.
				AV66DoeNro = (short)(AV39NrMaio+AV26NroLoo);
				A68DocNro = AV25DocNro;
				A109UndCod = AV59UndCod;
				A110DoeNro = AV66DoeNro;
				A329DoeVal = AV24ValUni;
				n329DoeVal = false;
				A330DoeDes = AV37NomMoe;
				n330DoeDes = false;
				A306LocCod = AV21LocCod;
				n306LocCod = false;
				A72TpaCod = AV22TpaCod;
				n72TpaCod = false;
				A220ForCod = AV29ForCod;
				n220ForCod = false;
				A333DoeCod = AV38DoeCod;
				n333DoeCod = false;
				/* Using cursor P009B13 */
				pr_default.execute(11, new Object[] {A68DocNro, A109UndCod, A110DoeNro, n72TpaCod, A72TpaCod, n306LocCod, A306LocCod, n329DoeVal, A329DoeVal, n330DoeDes, A330DoeDes, n220ForCod, A220ForCod, n333DoeCod, A333DoeCod});
				pr_default.close(11);
				if ( (pr_default.getStatus(11) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(GXResourceManager.GetMessage("noupdate"));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				AV34i = 1;
				// Each copy gets volume rows numbered 1 through AV33QtdVol, which is at least 1
				// after the normalization above.
				while ( AV34i <= AV33QtdVol )
				{
					// The numbered volume row from cursor 12 is written only when there is more
					// than one volume, and it is written again in each copy's pass.
					if ( AV33QtdVol > 1 )
					{
						A68DocNro = AV25DocNro;
						A111DvoNro = AV34i;
						// The volume label is the volume number as trimmed text, so volume 2
						// becomes "2".
						A354DitNro = StringUtil.Trim( StringUtil.Str( (decimal)(AV34i), 3, 0));
						n354DitNro = false;
						/* Using cursor P009B14 */
						pr_default.execute(12, new Object[] {A68DocNro, A111DvoNro, n354DitNro, A354DitNro});
						pr_default.close(12);
						if ( (pr_default.getStatus(12) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (string)(GXResourceManager.GetMessage("noupdate"));
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
					}
					A68DocNro = AV25DocNro;
					A109UndCod = AV59UndCod;
					A110DoeNro = AV66DoeNro;
					A111DvoNro = AV34i;
					A182DvoNro = 0;
					// With AV28UltTom 100 and 2 copies of 3 volumes, the six volume rows get 101
					// through 106, because AV35ContTo runs from 1 to 6 across both copies.
					A341DvoNro = (int)(AV28UltTom+AV35ContTo);
					n341DvoNro = false;
					A347DvoDat = Gx_date;
					n347DvoDat = false;
					// This date and the two descriptions are stored as DateTime.MinValue and empty
					// strings with their null flags false, not as nulls.
					A344DvoDat = DateTime.MinValue;
					n344DvoDat = false;
					A345DvoDes = "";
					n345DvoDes = false;
					A343DvoDes = "";
					n343DvoDes = false;
					A193DvoQtd = 0;
					n193DvoQtd = false;
					A145CaeCod = AV36CaeCod;
					n145CaeCod = false;
					/* Using cursor P009B15 */
					pr_default.execute(13, new Object[] {A68DocNro, A109UndCod, A110DoeNro, A111DvoNro, A182DvoNro, n341DvoNro, A341DvoNro, n343DvoDes, A343DvoDes, n344DvoDat, A344DvoDat, n345DvoDes, A345DvoDes, n193DvoQtd, A193DvoQtd, n347DvoDat, A347DvoDat, n145CaeCod, A145CaeCod});
					pr_default.close(13);
					if ( (pr_default.getStatus(13) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(GXResourceManager.GetMessage("noupdate"));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					AV35ContTo = (short)(AV35ContTo+1);
					AV34i = (short)(AV34i+1);
				}
				// A nonzero course code adds one course link of type "B" per copy, with AV62DcpNro
				// as its second key.
				if ( 0 != AV61CurCod )
				{
					A68DocNro = AV25DocNro;
					A109UndCod = AV59UndCod;
					A110DoeNro = AV66DoeNro;
					A402CurCod = AV61CurCod;
					A403DcpNro = AV62DcpNro;
					A411DceTip = "B";
					n411DceTip = false;
					/* Using cursor P009B16 */
					pr_default.execute(14, new Object[] {A68DocNro, A109UndCod, A110DoeNro, A402CurCod, A403DcpNro, n411DceTip, A411DceTip});
					pr_default.close(14);
					if ( (pr_default.getStatus(14) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(GXResourceManager.GetMessage("noupdate"));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
				AV26NroLoo = (short)(AV26NroLoo+1);
			}
			// The normal end of the run: cleanup commits every row written above.
			cleanup();
		}

		/// <summary>
		/// For the current field AV53DicNro, it reads the field definitions under AV49TidCod and,
		/// for each definition, the subfields with code AV54DisCod. For each subfield it inserts
		/// the entry through pmap003 and pmap001 and writes a history line. A missing definition or
		/// a type mismatch sets returnInSub, and the caller then ends the run.
		/// </summary>
		protected void S11268( )
		{
			/* 'INCLUI-DOCTO-CAMP' Routine */
			AV52Achou = "N";
			/* Using cursor P009B17 */
			pr_default.execute(15, new Object[] {AV49TidCod, AV53DicNro});
			// Outer loop over the definitions matching the type key and field number; with none,
			// AV52Achou stays "N".
			while ( (pr_default.getStatus(15) != 101) )
			{
				A645DicVal = P009B17_A645DicVal[0];
				n645DicVal = P009B17_n645DicVal[0];
				A658DicNro = P009B17_A658DicNro[0];
				A657DicTip = P009B17_A657DicTip[0];
				A642DicNro = P009B17_A642DicNro[0];
				n642DicNro = P009B17_n642DicNro[0];
				A641DicNom = P009B17_A641DicNom[0];
				n641DicNom = P009B17_n641DicNom[0];
				/* Using cursor P009B18 */
				pr_default.execute(16, new Object[] {A657DicTip, A658DicNro, AV54DisCod});
				// For each subfield row AV52Achou becomes "S", then "N" if its type differs from
				// AV55ScdTip, so only the last subfield row read decides the outcome.
				while ( (pr_default.getStatus(16) != 101) )
				{
					A649DisCod = P009B18_A649DisCod[0];
					n649DisCod = P009B18_n649DisCod[0];
					A654DisTip = P009B18_A654DisTip[0];
					n654DisTip = P009B18_n654DisTip[0];
					A659DisNro = P009B18_A659DisNro[0];
					AV52Achou = "S";
					if ( StringUtil.StrCmp(StringUtil.RTrim( A654DisTip), AV55ScdTip) != 0 )
					{
						AV52Achou = "N";
					}
					// Each entry is inserted with repetition 1, group 1 and both AV69CedNro and
					// AV70CedNro at 0; these are reset on every pass because pmap003 and pmap001
					// take them by ref.
					AV56NroRep = 1;
					AV57NroAgr = 1;
					AV69CedNro = 0;
					AV70CedNro = 0;
					GXt_char3 = "INS";
					// The inserts run for every subfield row read, whether or not its type
					// matched.
					new pmap003(context ).execute( ref  GXt_char3, ref  AV25DocNro, ref  AV69CedNro, ref  AV70CedNro, ref  A658DicNro, ref  AV56NroRep, ref  A645DicVal) ;
					GXt_char1 = "INS";
					new pmap001(context ).execute( ref  GXt_char1, ref  AV25DocNro, ref  AV69CedNro, ref  AV70CedNro, ref  A658DicNro, ref  AV56NroRep, ref  AV57NroAgr, ref  A659DisNro, ref  AV56NroRep, ref  AV51ValCon, ref  AV50ScdCod, ref  AV55ScdTip) ;
					// With a blank value the history text names the entity code: for field "260",
					// subfield "b" and code "7" it reads "Incluiu 260b: Entidade 7". Otherwise it
					// holds the first line that GetLineWrap returns for the value at width 30.
					if ( StringUtil.StrCmp("", StringUtil.RTrim( AV51ValCon)) == 0 )
					{
						AV73VetDes[0-0] = "Incluiu " + AV53DicNro + AV54DisCod + ": Entidade " + StringUtil.Trim( AV50ScdCod);
					}
					else
					{
						AV73VetDes[0-0] = "Incluiu " + AV53DicNro + AV54DisCod + ": " + GeneXus.Utils.LVCharUtil.GetLineWrap( AV51ValCon, 1, 30);
					}
					GXt_char3 = "UPD";
					GXt_char1 = StringUtil.Trim( StringUtil.Str( (decimal)(AV25DocNro), 6, 0));
					// One history line per inserted entry, with action "UPD" and the document
					// number as trimmed text; only slot 0 of AV73VetDes is passed.
					new pgsp054(context ).execute( ref  AV72HstTip, ref  GXt_char1, ref  AV74UsuCod, ref  GXt_char3, ref  AV71HstCod, ref  AV73VetDes[0]) ;
					pr_default.readNext(16);
				}
				pr_default.close(16);
				pr_default.readNext(15);
			}
			pr_default.close(15);
			// On failure, garnorex111 is run for the document, a message is queued and returnInSub is
			// set. Every caller then runs cleanup, which commits, so rows already inserted in this
			// run are kept.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV52Achou), "N") == 0 )
			{
				new garnorex111(context ).execute( ref  AV25DocNro) ;
				Gx_msg = "Dicionário de campos " + AV49TidCod + " possui subcampo incorreto em campo " + AV53DicNro;
				GX_msglist.addItem(Gx_msg);
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Runs at the end of each run, normal or stopped early by S11268; after it,
		/// exitApplication ends the procedure.
		/// </summary>
		protected void cleanup( )
		{
			// A single commit covers every insert and update of the run.
			context.CommitDataStores( "Paqp009");
			CloseOpenCursors();
			// Connections are closed only for a standalone instance; a shared context keeps them
			// open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		/// <summary>
		/// Has no body; each cursor is closed through pr_default.close right after its execute or
		/// read loop.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets every field so that no value carries over into a run. It also sets Gx_date to
		/// today and builds pr_default with the buffers each cursor fills.
		/// </summary>
		public override void initialize( )
		{
			AV74UsuCod = "";
			AV75UsuCod = 0;
			AV76UsuTip = "";
			AV72HstTip = "";
			AV71HstCod = "";
			AV77CfgVal = "";
			AV78IndAut = "";
			AV45AutNro = 0;
			GXt_int2 = 0;
			AV41AutNom = "";
			AV44AutNro = 0;
			AV43IndAch = "";
			GX_INS31 = 0;
			A120AutNro = 0;
			n120AutNro = false;
			A124AutNom = "";
			n124AutNom = false;
			A277AutNom = "";
			n277AutNom = false;
			A275AutDes = "";
			n275AutDes = false;
			A274AutTip = "";
			n274AutTip = false;
			A278AutNom = "";
			n278AutNom = false;
			A276AutDes = "";
			n276AutDes = false;
			Gx_emsg = "";
			AV47ParTip = "";
			GX_INS5 = 0;
			A68DocNro = 0;
			A20TidCod = "";
			n20TidCod = false;
			A73DocCodA = "";
			n73DocCodA = false;
			A74DocCodA = "";
			n74DocCodA = false;
			A27IdiCod = "";
			n27IdiCod = false;
			A77DocNomA = "";
			n77DocNomA = false;
			A78DocDesL = "";
			n78DocDesL = false;
			A80DocDesT = "";
			n80DocDesT = false;
			A82DocDesE = "";
			n82DocDesE = false;
			A93DocAnoE = 0;
			n93DocAnoE = false;
			A92DocDesP = "";
			n92DocDesP = false;
			A119LpuCod = 0;
			n119LpuCod = false;
			A87DocDatI = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			n87DocDatI = false;
			GX_INS28 = 0;
			A265EdiNro = 0;
			GX_INS6 = 0;
			A108DauNro = 0;
			A122DauTip = "";
			n122DauTip = false;
			scmdbuf = "";
			P009B7_A20TidCod = new string[] {""} ;
			P009B7_n20TidCod = new bool[] {false} ;
			P009B7_A2TidDes = new string[] {""} ;
			P009B7_n2TidDes = new bool[] {false} ;
			P009B7_A8TidCodDi = new string[] {""} ;
			P009B7_n8TidCodDi = new bool[] {false} ;
			A2TidDes = "";
			n2TidDes = false;
			A8TidCodDi = "";
			n8TidCodDi = false;
			AV49TidCod = "";
			GX_INS36 = 0;
			A289CmdCod = "";
			A288CmdVal = "";
			n288CmdVal = false;
			P009B9_A289CmdCod = new string[] {""} ;
			P009B9_A68DocNro = new int[1] ;
			P009B9_A288CmdVal = new string[] {""} ;
			P009B9_n288CmdVal = new bool[] {false} ;
			AV58Tag008 = "";
			AV53DicNro = "";
			AV54DisCod = "";
			AV55ScdTip = "";
			AV50ScdCod = "";
			AV51ValCon = "";
			returnInSub = false;
			P009B11_A120AutNro = new int[1] ;
			P009B11_n120AutNro = new bool[] {false} ;
			P009B11_A124AutNom = new string[] {""} ;
			P009B11_n124AutNom = new bool[] {false} ;
			P009B11_A274AutTip = new string[] {""} ;
			P009B11_n274AutTip = new bool[] {false} ;
			AV64TgeCod = "";
			AV65TgeVal = "";
			AV39NrMaio = 0;
			P009B12_A109UndCod = new short[1] ;
			P009B12_A68DocNro = new int[1] ;
			P009B12_A331DoeDes = new string[] {""} ;
			P009B12_n331DoeDes = new bool[] {false} ;
			P009B12_A110DoeNro = new short[1] ;
			A109UndCod = 0;
			A331DoeDes = "";
			n331DoeDes = false;
			A110DoeNro = 0;
			AV35ContTo = 0;
			AV28UltTom = 0;
			AV26NroLoo = 0;
			AV66DoeNro = 0;
			GX_INS45 = 0;
			A329DoeVal = (decimal)(0);
			n329DoeVal = false;
			A330DoeDes = "";
			n330DoeDes = false;
			A306LocCod = 0;
			n306LocCod = false;
			A72TpaCod = "";
			n72TpaCod = false;
			A220ForCod = 0;
			n220ForCod = false;
			A333DoeCod = "";
			n333DoeCod = false;
			AV34i = 0;
			GX_INS51 = 0;
			A111DvoNro = 0;
			A354DitNro = "";
			n354DitNro = false;
			GX_INS41 = 0;
			A182DvoNro = 0;
			A341DvoNro = 0;
			n341DvoNro = false;
			A347DvoDat = DateTime.MinValue;
			n347DvoDat = false;
			A344DvoDat = DateTime.MinValue;
			n344DvoDat = false;
			A345DvoDes = "";
			n345DvoDes = false;
			A343DvoDes = "";
			n343DvoDes = false;
			A193DvoQtd = 0;
			n193DvoQtd = false;
			A145CaeCod = 0;
			n145CaeCod = false;
			GX_INS63 = 0;
			A402CurCod = 0;
			A403DcpNro = 0;
			A411DceTip = "";
			n411DceTip = false;
			AV52Achou = "";
			P009B17_A645DicVal = new string[] {""} ;
			P009B17_n645DicVal = new bool[] {false} ;
			P009B17_A658DicNro = new short[1] ;
			P009B17_A657DicTip = new string[] {""} ;
			P009B17_A642DicNro = new string[] {""} ;
			P009B17_n642DicNro = new bool[] {false} ;
			P009B17_A641DicNom = new string[] {""} ;
			P009B17_n641DicNom = new bool[] {false} ;
			A645DicVal = "";
			n645DicVal = false;
			A658DicNro = 0;
			A657DicTip = "";
			A642DicNro = "";
			n642DicNro = false;
			A641DicNom = "";
			n641DicNom = false;
			P009B18_A657DicTip = new string[] {""} ;
			P009B18_A658DicNro = new short[1] ;
			P009B18_A649DisCod = new string[] {""} ;
			P009B18_n649DisCod = new bool[] {false} ;
			P009B18_A654DisTip = new string[] {""} ;
			P009B18_n654DisTip = new bool[] {false} ;
			P009B18_A659DisNro = new short[1] ;
			A649DisCod = "";
			n649DisCod = false;
			A654DisTip = "";
			n654DisTip = false;
			A659DisNro = 0;
			AV56NroRep = 0;
			AV57NroAgr = 0;
			AV69CedNro = 0;
			AV70CedNro = 0;
			GXt_char1 = "";
			// Nine slots are allocated and blanked, but S11268 fills only slot 0.
			AV73VetDes = new string [9] ;
			GX_I = 1;
			while ( GX_I <= 9 )
			{
				AV73VetDes[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			GXt_char3 = "";
			Gx_msg = "";
			GX_I = 0;
			Gx_date = DateTimeUtil.Today( );
			// The position of each inner array is the cursor index used by pr_default.execute;
			// only the read cursors, 5, 7, 9, 10, 15 and 16, get buffer arrays. Those arrays are
			// filled for each row read.
			pr_default = new DataStoreProvider(context, new paqp009__default(),
               new Object[][] {
                   new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P009B7_A20TidCod, P009B7_A2TidDes, P009B7_n2TidDes, P009B7_A8TidCodDi, P009B7_n8TidCodDi
               }
               , new Object[] {
               }
               , new Object[] {
               P009B9_A289CmdCod, P009B9_A68DocNro, P009B9_A288CmdVal, P009B9_n288CmdVal
               }
               , new Object[] {
               }
               , new Object[] {
               P009B11_A120AutNro, P009B11_A124AutNom, P009B11_n124AutNom, P009B11_A274AutTip, P009B11_n274AutTip
               }
               , new Object[] {
               P009B12_A109UndCod, P009B12_A68DocNro, P009B12_A331DoeDes, P009B12_n331DoeDes, P009B12_A110DoeNro
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P009B17_A645DicVal, P009B17_n645DicVal, P009B17_A658DicNro, P009B17_A657DicTip, P009B17_A642DicNro, P009B17_n642DicNro, P009B17_A641DicNom, P009B17_n641DicNom
               }
               , new Object[] {
               P009B18_A657DicTip, P009B18_A658DicNro, P009B18_A649DisCod, P009B18_n649DisCod, P009B18_A654DisTip, P009B18_n654DisTip, P009B18_A659DisNro
               }
            }
         );
         Gx_date = DateTimeUtil.Today( );
         Gx_date = DateTimeUtil.Today( );
         context.Gx_err = 0;
		}

		/// <summary>
		/// AV fields hold parameter copies and working values; A fields hold the column values of
		/// the row being written or read.
		/// </summary>
		private short AV30AnoEdi ;
		private short AV33QtdVol ;
		private short AV21LocCod ;
		private short AV23QtdExe ;
		private short AV36CaeCod ;
		private short AV59UndCod ;
		private short AV60AcoNro ;
		private short AV63SacNro ;
		private short AV62DcpNro ;
		private short AV68TipCla ;
		private short AV75UsuCod ;
		private short GXt_int2 ;
		private short A93DocAnoE ;
		private short A108DauNro ;
		/// <summary>
		/// Highest copy number base, from the last row of cursor 10; see the copy loop.
		/// </summary>
		private short AV39NrMaio ;
		private short A109UndCod ;
		private short A110DoeNro ;
		private short AV35ContTo ;
		private short AV26NroLoo ;
		private short AV66DoeNro ;
		private short A306LocCod ;
		private short AV34i ;
		private short A182DvoNro ;
		private short A193DvoQtd ;
		private short A145CaeCod ;
		private short A403DcpNro ;
		private short A658DicNro ;
		private short A659DisNro ;
		private short AV56NroRep ;
		private short AV57NroAgr ;
		private short AV70CedNro ;
		private int AV29ForCod ;
		private int AV46LpuCod ;
		private int AV20EdiNro ;
		private int AV25DocNro ;
		private int AV61CurCod ;
		private int AV45AutNro ;
		private int AV44AutNro ;
		private int GX_INS31 ;
		private int A120AutNro ;
		private int GX_INS5 ;
		private int A68DocNro ;
		private int A119LpuCod ;
		private int GX_INS28 ;
		private int A265EdiNro ;
		private int GX_INS6 ;
		private int GX_INS36 ;
		/// <summary>
		/// Base number from garnorex017; AV35ContTo is added to it for each volume row.
		/// </summary>
		private int AV28UltTom ;
		private int GX_INS45 ;
		private int A220ForCod ;
		private int GX_INS51 ;
		private int A111DvoNro ;
		private int GX_INS41 ;
		private int A341DvoNro ;
		private int GX_INS63 ;
		private int A402CurCod ;
		private int AV69CedNro ;
		private int GX_I ;
		private decimal AV24ValUni ;
		private decimal A329DoeVal ;
		private string AV8TidCod ;
		private string AV9CodAssu ;
		private string AV10CodAut ;
		private string AV11IdiCod ;
		private string AV12AutorL ;
		private string AV14Titulo ;
		private string AV16Edicao ;
		private string AV31MesEdi ;
		private string AV19Pagina ;
		private string AV22TpaCod ;
		private string AV37NomMoe ;
		private string AV38DoeCod ;
		private string AV74UsuCod ;
		private string AV76UsuTip ;
		private string AV72HstTip ;
		private string AV71HstCod ;
		private string AV77CfgVal ;
		private string AV78IndAut ;
		private string AV41AutNom ;
		private string AV43IndAch ;
		private string A124AutNom ;
		private string A277AutNom ;
		private string A275AutDes ;
		private string A274AutTip ;
		private string A278AutNom ;
		private string A276AutDes ;
		private string Gx_emsg ;
		private string AV47ParTip ;
		private string A20TidCod ;
		private string A73DocCodA ;
		private string A74DocCodA ;
		private string A27IdiCod ;
		private string A77DocNomA ;
		private string A78DocDesL ;
		private string A80DocDesT ;
		private string A82DocDesE ;
		private string A92DocDesP ;
		private string A122DauTip ;
		private string scmdbuf ;
		private string A2TidDes ;
		private string A8TidCodDi ;
		private string AV49TidCod ;
		private string A289CmdCod ;
		private string A288CmdVal ;
		private string AV58Tag008 ;
		private string AV53DicNro ;
		private string AV54DisCod ;
		private string AV55ScdTip ;
		private string AV50ScdCod ;
		private string AV64TgeCod ;
		private string AV65TgeVal ;
		private string A331DoeDes ;
		private string A330DoeDes ;
		private string A72TpaCod ;
		private string A333DoeCod ;
		private string A354DitNro ;
		private string A345DvoDes ;
		private string A411DceTip ;
		private string AV52Achou ;
		private string A645DicVal ;
		private string A657DicTip ;
		private string A642DicNro ;
		private string A641DicNom ;
		private string A649DisCod ;
		private string A654DisTip ;
		private string GXt_char1 ;
		private string[] AV73VetDes ;
		private string GXt_char3 ;
		private string Gx_msg ;
		private DateTime A87DocDatI ;
		private DateTime Gx_date ;
		private DateTime A347DvoDat ;
		private DateTime A344DvoDat ;
		/// <summary>
		/// Each n flag is passed next to its A value in the cursor arrays; before each insert the
		/// code sets every flag it passes to false.
		/// </summary>
		private bool n120AutNro ;
		private bool n124AutNom ;
		private bool n277AutNom ;
		private bool n275AutDes ;
		private bool n274AutTip ;
		private bool n278AutNom ;
		private bool n276AutDes ;
		private bool n20TidCod ;
		private bool n73DocCodA ;
		private bool n74DocCodA ;
		private bool n27IdiCod ;
		private bool n77DocNomA ;
		private bool n78DocDesL ;
		private bool n80DocDesT ;
		private bool n82DocDesE ;
		private bool n93DocAnoE ;
		private bool n92DocDesP ;
		private bool n119LpuCod ;
		private bool n87DocDatI ;
		private bool n122DauTip ;
		private bool n2TidDes ;
		private bool n8TidCodDi ;
		private bool n288CmdVal ;
		/// <summary>
		/// Set by S11268 on a failed field lookup; every caller checks it right after the call and
		/// ends the run.
		/// </summary>
		private bool returnInSub ;
		private bool n331DoeDes ;
		private bool n329DoeVal ;
		private bool n330DoeDes ;
		private bool n306LocCod ;
		private bool n72TpaCod ;
		private bool n220ForCod ;
		private bool n333DoeCod ;
		private bool n354DitNro ;
		private bool n341DvoNro ;
		private bool n347DvoDat ;
		private bool n344DvoDat ;
		private bool n345DvoDes ;
		private bool n343DvoDes ;
		private bool n193DvoQtd ;
		private bool n145CaeCod ;
		private bool n411DceTip ;
		private bool n645DicVal ;
		private bool n642DicNro ;
		private bool n641DicNom ;
		private bool n649DisCod ;
		private bool n654DisTip ;
		private string AV51ValCon ;
		private string A343DvoDes ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int aP0_ForCod ;
		private string aP1_TidCod ;
		private string aP2_CodAssunto ;
		private string aP3_CodAutor ;
		private string aP4_IdiCod ;
		private string aP5_AutorL1 ;
		private string aP6_TituloL1 ;
		private string aP7_Edicao ;
		private short aP8_AnoEdicao ;
		private string aP9_MesEdicao ;
		private short aP10_QtdVolumes ;
		private int aP11_LpuCod ;
		private string aP12_Paginacao ;
		private int aP13_EdiNro ;
		private short aP14_LocCod ;
		private string aP15_TpaCod ;
		private short aP16_QtdExemp ;
		private decimal aP17_ValUnit ;
		private short aP18_CaeCod ;
		private string aP19_NomMoeda ;
		private string aP20_DoeCodProp ;
		private int aP21_DocNro ;
		private short aP22_UndCod ;
		private short aP23_AcoNro ;
		private short aP24_SacNro ;
		private int aP25_CurCod ;
		private short aP26_DcpNro ;
		private short aP27_TipClassif ;
		private IDataReader P009B7 ;
		/// <summary>
		/// One-row buffers bound to cursor 5; element 0 holds the row just read.
		/// </summary>
		private string[] P009B7_A20TidCod ;
		private bool[] P009B7_n20TidCod ;
		private string[] P009B7_A2TidDes ;
		private bool[] P009B7_n2TidDes ;
		private string[] P009B7_A8TidCodDi ;
		private bool[] P009B7_n8TidCodDi ;
		private IDataReader P009B9 ;
		/// <summary>
		/// One-row buffers bound to cursor 7, the read-back of the "TAG008" row.
		/// </summary>
		private string[] P009B9_A289CmdCod ;
		private int[] P009B9_A68DocNro ;
		private string[] P009B9_A288CmdVal ;
		private bool[] P009B9_n288CmdVal ;
		private IDataReader P009B11 ;
		/// <summary>
		/// One-row buffers bound to cursor 9, the author type lookup for the author field.
		/// </summary>
		private int[] P009B11_A120AutNro ;
		private bool[] P009B11_n120AutNro ;
		private string[] P009B11_A124AutNom ;
		private bool[] P009B11_n124AutNom ;
		private string[] P009B11_A274AutTip ;
		private bool[] P009B11_n274AutTip ;
		private IDataReader P009B12 ;
		/// <summary>
		/// One-row buffers bound to cursor 10, which walks the existing copies to find the
		/// numbering base.
		/// </summary>
		private short[] P009B12_A109UndCod ;
		private int[] P009B12_A68DocNro ;
		private string[] P009B12_A331DoeDes ;
		private bool[] P009B12_n331DoeDes ;
		private short[] P009B12_A110DoeNro ;
		private IDataReader P009B17 ;
		/// <summary>
		/// One-row buffers bound to cursor 15, read by the outer loop of S11268.
		/// </summary>
		private string[] P009B17_A645DicVal ;
		private bool[] P009B17_n645DicVal ;
		private short[] P009B17_A658DicNro ;
		private string[] P009B17_A657DicTip ;
		private string[] P009B17_A642DicNro ;
		private bool[] P009B17_n642DicNro ;
		private string[] P009B17_A641DicNom ;
		private bool[] P009B17_n641DicNom ;
		private IDataReader P009B18 ;
		/// <summary>
		/// One-row buffers bound to cursor 16, read by the inner loop of S11268.
		/// </summary>
		private string[] P009B18_A657DicTip ;
		private short[] P009B18_A658DicNro ;
		private string[] P009B18_A649DisCod ;
		private bool[] P009B18_n649DisCod ;
		private string[] P009B18_A654DisTip ;
		private bool[] P009B18_n654DisTip ;
		private short[] P009B18_A659DisNro ;
	}

}
