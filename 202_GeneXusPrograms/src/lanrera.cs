/*
 * Reads and rewrites multi-valued field text in a GeneXus application backed by Oracle.
 * lanrera__default defines one parameterised read cursor that joins MAT002 to MAT001 on material
 * type and sequence, binds its three keys and copies each row into caller buffers with null flags.
 * garnorex208 takes twelve ref parameters and visits every document number from 1 up to a bound
 * returned by garnorex316. For each matching row of type "NU" it splits a stored value on a
 * separator character, from right to left, and saves each trailing segment through garnorex202 and
 * garnorex203. It then writes back the shortened value and counts every value it changed. It
 * commits after each document number and can run either inline or on a thread-pool thread.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Data;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using System.Threading;
using GeneXus.Programs;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
	public class lanrera__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Calls cursorDefinitions first, because the static definition table is built lazily and
		/// is still null on the first call.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so every instance shares one definition table; it is built once, when the first
		/// call finds it null.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmH001B2;
				 // Each entry gives a bind name, an Oracle type, a length and a scale. The order
				 // follows the placeholders in the SQL text and the order that setParameters binds
				 // them in.
				 prmH001B2 = new Object[] {
				new Object[] {"AV15DicTip",OracleDbType.Char,3,0} ,
				new Object[] {"AV14DicSeq",OracleDbType.Int16,4,0} ,
				new Object[] {"AV20DisSeq",OracleDbType.Int16,3,0}
				} ;
				def= new CursorDef[] {
					new CursorDef("H001B2", "SELECT T1.DisNroSequ, T1.DicNroSequ, T1.DicTipMate, T1.DisCodSubc, T1.DisTipEnti, T2.DicNroEtiq FROM (MAT002 T1 INNER JOIN MAT001 T2 ON T2.DicTipMate = T1.DicTipMate AND T2.DicNroSequ = T1.DicNroSequ) WHERE T1.DicTipMate = :AV15DicTip and T1.DicNroSequ = :AV14DicSeq and T1.DisNroSequ = :AV20DisSeq ORDER BY T1.DicTipMate, T1.DicNroSequ, T1.DisNroSequ ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001B2, 1,0,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Buffer slots alternate value and null flag for the nullable columns: slots 0–3
				// hold DisNroSequ, DicNroSequ, DicTipMate (3 chars) and DisCodSubc (1 char), slot
				// 4 is DisCodSubc's null flag, and slots 5–8 pair DisTipEnti (2 chars) and
				// DicNroEtiq (3 chars) with their flags. The caller's buffer array must follow
				// this exact order.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((String[]) buf[2])[0] = rslt.getString(3, 3);
					((String[]) buf[3])[0] = rslt.getString(4, 1);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((String[]) buf[5])[0] = rslt.getString(5, 2);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((String[]) buf[7])[0] = rslt.getString(6, 3);
					((bool[]) buf[8])[0] = rslt.wasNull(6);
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
					// The parms array must hold the material type string, then two shorts, in this
					// order; a wrong type fails at the cast.
					stmt.SetParameterChar(1, (String)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					return;
			}
		}

	}

	public class garnorex208 : GXProcedure
	{
		public garnorex208( )
		{
			// Builds its own context and loads the data stores; IsMain true makes cleanup close
			// the connections afterwards.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Shares the caller's context, so work joins the caller's data stores and cleanup leaves
		/// their connections open.
		/// </summary>
		public garnorex208( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Copies the arguments into fields, runs initialize and then the work synchronously, and
		/// copies the fields back, so the caller receives the updated count in aP11_QtdDoctos.
		/// </summary>
		public void execute( ref String aP0_DicTipMate ,
                           ref short aP1_DicNroSeq ,
                           ref short aP2_DisNroSeq ,
                           ref String aP3_IndDirecao ,
                           ref String aP4_ValCont1 ,
                           ref short aP5_DicNroSeq1 ,
                           ref short aP6_DisNroSeq1 ,
                           ref String aP7_TipEntiNew ,
                           ref String aP8_IndFim1 ,
                           ref String aP9_TipEntiDe ,
                           ref String aP10_NroEtiqDe ,
                           ref int aP11_QtdDoctos )
		{
			this.AV13DicTip = aP0_DicTipMate;
			this.AV8DicNroS = aP1_DicNroSeq;
			this.AV14DisNro = aP2_DisNroSeq;
			this.AV20IndDir = aP3_IndDirecao;
			this.AV27ValCon = aP4_ValCont1;
			this.AV9DicNroS = aP5_DicNroSeq1;
			this.AV15DisNro = aP6_DisNroSeq1;
			this.AV37TipEnt = aP7_TipEntiNew;
			this.AV21IndFim = aP8_IndFim1;
			this.AV53TipEnt = aP9_TipEntiDe;
			this.AV51NroEti = aP10_NroEtiqDe;
			this.AV48QtdDoc = aP11_QtdDoctos;
			initialize();
			executePrivate();
			aP0_DicTipMate=this.AV13DicTip;
			aP1_DicNroSeq=this.AV8DicNroS;
			aP2_DisNroSeq=this.AV14DisNro;
			aP3_IndDirecao=this.AV20IndDir;
			aP4_ValCont1=this.AV27ValCon;
			aP5_DicNroSeq1=this.AV9DicNroS;
			aP6_DisNroSeq1=this.AV15DisNro;
			aP7_TipEntiNew=this.AV37TipEnt;
			aP8_IndFim1=this.AV21IndFim;
			aP9_TipEntiDe=this.AV53TipEnt;
			aP10_NroEtiqDe=this.AV51NroEti;
			aP11_QtdDoctos=this.AV48QtdDoc;
		}

		public void executeSubmit( ref String aP0_DicTipMate ,
                                 ref short aP1_DicNroSeq ,
                                 ref short aP2_DisNroSeq ,
                                 ref String aP3_IndDirecao ,
                                 ref String aP4_ValCont1 ,
                                 ref short aP5_DicNroSeq1 ,
                                 ref short aP6_DisNroSeq1 ,
                                 ref String aP7_TipEntiNew ,
                                 ref String aP8_IndFim1 ,
                                 ref String aP9_TipEntiDe ,
                                 ref String aP10_NroEtiqDe ,
                                 ref int aP11_QtdDoctos )
		{
			// Built with the parameterless constructor, so its IsMain is true and its cleanup
			// closes the connections it opened.
			garnorex208 objpabp208;
			objpabp208 = new garnorex208();
			objpabp208.AV13DicTip = aP0_DicTipMate;
			objpabp208.AV8DicNroS = aP1_DicNroSeq;
			objpabp208.AV14DisNro = aP2_DisNroSeq;
			objpabp208.AV20IndDir = aP3_IndDirecao;
			objpabp208.AV27ValCon = aP4_ValCont1;
			objpabp208.AV9DicNroS = aP5_DicNroSeq1;
			objpabp208.AV15DisNro = aP6_DisNroSeq1;
			objpabp208.AV37TipEnt = aP7_TipEntiNew;
			objpabp208.AV21IndFim = aP8_IndFim1;
			objpabp208.AV53TipEnt = aP9_TipEntiDe;
			objpabp208.AV51NroEti = aP10_NroEtiqDe;
			objpabp208.AV48QtdDoc = aP11_QtdDoctos;
			objpabp208.initialize();
			// The worker is a separate instance with its own context. The ref parameters are
			// copied from the worker before it starts, so they keep their input values and a
			// background run returns no document count.
			aP0_DicTipMate=objpabp208.AV13DicTip;
			aP1_DicNroSeq=objpabp208.AV8DicNroS;
			aP2_DisNroSeq=objpabp208.AV14DisNro;
			aP3_IndDirecao=objpabp208.AV20IndDir;
			aP4_ValCont1=objpabp208.AV27ValCon;
			aP5_DicNroSeq1=objpabp208.AV9DicNroS;
			aP6_DisNroSeq1=objpabp208.AV15DisNro;
			aP7_TipEntiNew=objpabp208.AV37TipEnt;
			aP8_IndFim1=objpabp208.AV21IndFim;
			aP9_TipEntiDe=objpabp208.AV53TipEnt;
			aP10_NroEtiqDe=objpabp208.AV51NroEti;
			aP11_QtdDoctos=objpabp208.AV48QtdDoc;
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpabp208.executePrivateCatch));
		}

		/// <summary>
		/// stateInfo is ignored; the worker already holds its inputs in its own fields.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Multiacervo",e);
			}
		}

		/// <summary>
		/// Visits document numbers 1 through the value from garnorex316, one cursor pass per number,
		/// committing after each. The count is reset here so it covers only this run.
		/// </summary>
		private void executePrivate( )
		{
			AV48QtdDoc = 0;
			// garnorex316 fills AV59MaiorD, the upper bound for the loop; if it returns 0 or less,
			// no document is visited and the count stays 0.
			new garnorex316(context ).execute( ref  AV59MaiorD) ;
			AV60iDocto = 1;
			while ( AV60iDocto <= AV59MaiorD )
			{
				/* Using cursor P004V2 */
				pr_default.execute(0, new Object[] {AV60iDocto, AV13DicTip, AV8DicNroS, AV14DisNro});
				// Reads rows until the cursor status is 101, which ends the row set; readNext at
				// the bottom of the loop advances to the next row.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A20TidCod = P004V2_A20TidCod[0];
					n20TidCod = P004V2_n20TidCod[0];
					A702ScdNro = P004V2_A702ScdNro[0];
					A699CedNro = P004V2_A699CedNro[0];
					A8TidCodDi = P004V2_A8TidCodDi[0];
					n8TidCodDi = P004V2_n8TidCodDi[0];
					A68DocNro = P004V2_A68DocNro[0];
					A696ScdTip = P004V2_A696ScdTip[0];
					n696ScdTip = P004V2_n696ScdTip[0];
					A112CedNro = P004V2_A112CedNro[0];
					A113CedNro = P004V2_A113CedNro[0];
					A697ScdCod = P004V2_A697ScdCod[0];
					n697ScdCod = P004V2_n697ScdCod[0];
					A700CedNro = P004V2_A700CedNro[0];
					A701ScdNro = P004V2_A701ScdNro[0];
					A703ScdNro = P004V2_A703ScdNro[0];
					A20TidCod = P004V2_A20TidCod[0];
					n20TidCod = P004V2_n20TidCod[0];
					A8TidCodDi = P004V2_A8TidCodDi[0];
					n8TidCodDi = P004V2_n8TidCodDi[0];
					Gx_msg = "doc. " + StringUtil.Trim( StringUtil.Str( (decimal)(A68DocNro), 6, 0));
					AV40DocNro = A68DocNro;
					AV57CedNro = A112CedNro;
					AV58CedNro = A113CedNro;
					AV35CampoA = "";
					// Converts the text code to a number using "." as the decimal separator; the
					// int cast drops any fraction, so "12.7" becomes 12.
					AV31ValEnt = (int)(NumberUtil.Val( A697ScdCod, "."));
					// Only rows whose type is "NU" after trailing blanks are trimmed are split;
					// all other rows are passed over.
					if ( ( StringUtil.StrCmp(StringUtil.RTrim( A696ScdTip), StringUtil.RTrim( "NU")) == 0 ) )
					{
						/* Using cursor P004V3 */
						pr_default.execute(1, new Object[] {AV31ValEnt});
						// Acts as a "first row only" read: the break after the update leaves the
						// loop after one row, so only one value per key is handled.
						while ( (pr_default.getStatus(1) != 101) )
						{
							A704CvdVal = P004V3_A704CvdVal[0];
							n704CvdVal = P004V3_n704CvdVal[0];
							A705CvdNro = P004V3_A705CvdNro[0];
							AV45ValCon = A704CvdVal;
							// S1151 splits AV45ValCon in place and saves each segment; AV45ValCon
							// keeps whatever is left at its left end.
							S1151 ();
							if ( returnInSub )
							{
								pr_default.close(1);
								cleanup();
								if (true) return;
							}
							// A changed value means at least one separator was found. For "A;B;C"
							// split on ";" the value becomes "A", so the count rises by 1.
							if ( ( StringUtil.StrCmp(StringUtil.RTrim( A704CvdVal), StringUtil.RTrim( AV45ValCon)) != 0 ) )
							{
								AV48QtdDoc = (int)(AV48QtdDoc+1);
								A704CvdVal = AV45ValCon;
								n704CvdVal = false;
							}
							/* Using cursor P004V4 */
							pr_default.execute(2, new Object[] {n704CvdVal, A704CvdVal, A705CvdNro});
							pr_default.close(2);
							/* Exiting from a For First loop. */
							if (true) break;
						}
						pr_default.close(1);
					}
					pr_default.readNext(0);
				}
				// Closing the row cursor before committing ends the document's read, and each
				// document number is committed as its own unit.
				pr_default.close(0);
				context.CommitDataStores( "GarnoRex208");
				AV60iDocto = (int)(AV60iDocto+1);
			}
			cleanup();
		}

		protected void S1151( )
		{
			// Walks AV45ValCon from its last 1-based position down to 1, building the current
			// segment in AV35CampoA. Trace with "A;B;C" and separator ";": C is collected, the ";"
			// at 4 saves "C" and cuts the value to "A;B", B is collected, the ";" at 2 saves "B"
			// and cuts it to "A", and "A" is collected but never saved, because the loop ends
			// without reaching a separator.
			AV30Tam = (short)(StringUtil.Len( AV45ValCon));
			AV33PodeSa = "N";
			AV32i = AV30Tam;
			while ( ( StringUtil.StrCmp(StringUtil.RTrim( AV33PodeSa), StringUtil.RTrim( "N")) == 0 ) && ( AV32i > 0 ) )
			{
				AV34Caract = StringUtil.Substring( AV45ValCon, AV32i, 1);
				if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV34Caract), StringUtil.RTrim( AV27ValCon)) == 0 ) )
				{
					// Removes leading blanks from the segment before S121 stores it.
					AV35CampoA = StringUtil.LTrim( AV35CampoA);
					S121 ();
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
					// Keeps only the text left of the separator, so the separator and the saved
					// segment leave the working value.
					AV36TamAux = (short)(AV32i-1);
					AV45ValCon = StringUtil.Substring( AV45ValCon, 1, AV36TamAux);
					AV35CampoA = "";
					// When AV21IndFim is "PARAR" only the rightmost segment is split off; any
					// other value keeps going down to position 1.
					if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV21IndFim), StringUtil.RTrim( "PARAR")) == 0 ) )
					{
						AV33PodeSa = "S";
					}
				}
				else
				{
					// Puts the character in front of the segment, since the scan runs right to
					// left and a left-to-right order must be rebuilt.
					AV36TamAux = (short)(StringUtil.Len( AV35CampoA));
					AV35CampoA = AV34Caract + StringUtil.Substring( AV35CampoA, 1, AV36TamAux);
				}
				AV32i = (short)(AV32i-1);
			}
		}

		/// <summary>
		/// Saves AV35CampoA as the next subfield entry. A zero AV41CedNro back from garnorex202 means
		/// no parent entry, so one numbered 1 is inserted first.
		/// </summary>
		protected void S121( )
		{
			new garnorex202(context ).execute( ref  AV40DocNro, ref  AV57CedNro, ref  AV58CedNro, ref  AV9DicNroS, ref  AV15DisNro, ref  AV41CedNro, ref  AV42ScdNro) ;
			// When a parent row is inserted, its value columns are set to a single blank and
			// flagged not null, rather than left empty.
			if ( 0 == AV41CedNro )
			{
				AV41CedNro = 1;
				A68DocNro = AV40DocNro;
				A112CedNro = AV57CedNro;
				A113CedNro = AV58CedNro;
				A699CedNro = AV9DicNroS;
				A700CedNro = AV41CedNro;
				A693CedVal = " ";
				n693CedVal = false;
				A694CedVal = " ";
				n694CedVal = false;
				A695CedCam = " ";
				n695CedCam = false;
				/* Using cursor P004V7 */
				pr_default.execute(3, new Object[] {A68DocNro, A112CedNro, A113CedNro, A699CedNro, A700CedNro, n693CedVal, A693CedVal, n694CedVal, A694CedVal, n695CedCam, A695CedCam});
				pr_default.close(3);
				// Status 1 from the insert is reported as the "noupdate" resource message through
				// context.Gx_err and Gx_emsg; the code goes on to the subfield save either way.
				if ( (pr_default.getStatus(3) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = GXResourceManager.GetMessage("noupdate");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			// Commits before garnorex203 runs, so the parent row inserted above is committed before
			// its subfield entry.
			context.CommitDataStores( "GarnoRex208");
			// The new subfield number is one past the value from garnorex202; 3 gives 4.
			AV42ScdNro = (short)(AV42ScdNro+1);
			new garnorex203(context ).execute( ref  AV40DocNro, ref  AV57CedNro, ref  AV58CedNro, ref  AV9DicNroS, ref  AV41CedNro, ref  AV15DisNro, ref  AV42ScdNro, ref  AV35CampoA, ref  AV37TipEnt) ;
		}

		/// <summary>
		/// Commits whatever is still pending and closes the connections only when this instance
		/// created its own context, then ends through exitApplication.
		/// </summary>
		protected void cleanup( )
		{
			this.AV13DicTip = AV13DicTip;
			this.AV8DicNroS = AV8DicNroS;
			this.AV14DisNro = AV14DisNro;
			this.AV20IndDir = AV20IndDir;
			this.AV27ValCon = AV27ValCon;
			this.AV9DicNroS = AV9DicNroS;
			this.AV15DisNro = AV15DisNro;
			this.AV37TipEnt = AV37TipEnt;
			this.AV21IndFim = AV21IndFim;
			this.AV53TipEnt = AV53TipEnt;
			this.AV51NroEti = AV51NroEti;
			this.AV48QtdDoc = AV48QtdDoc;
			context.CommitDataStores( "GarnoRex208");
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
		/// Must run before executePrivate, since it creates pr_default. The single-element arrays
		/// are the buffers that the provider fills for each fetched row, listed per cursor in the
		/// order the row mapping writes them. Cursors 2 and 3 only write, so they have empty buffer
		/// lists.
		/// </summary>
		public override void initialize( )
		{
			AV59MaiorD = 0;
			AV60iDocto = 0;
			scmdbuf = "";
			P004V2_A20TidCod = new String[] {""} ;
			P004V2_n20TidCod = new bool[] {false} ;
			P004V2_A702ScdNro = new short[1] ;
			P004V2_A699CedNro = new short[1] ;
			P004V2_A8TidCodDi = new String[] {""} ;
			P004V2_n8TidCodDi = new bool[] {false} ;
			P004V2_A68DocNro = new int[1] ;
			P004V2_A696ScdTip = new String[] {""} ;
			P004V2_n696ScdTip = new bool[] {false} ;
			P004V2_A112CedNro = new int[1] ;
			P004V2_A113CedNro = new short[1] ;
			P004V2_A697ScdCod = new String[] {""} ;
			P004V2_n697ScdCod = new bool[] {false} ;
			P004V2_A700CedNro = new short[1] ;
			P004V2_A701ScdNro = new short[1] ;
			P004V2_A703ScdNro = new short[1] ;
			A20TidCod = "";
			n20TidCod = false;
			A702ScdNro = 0;
			A699CedNro = 0;
			A8TidCodDi = "";
			n8TidCodDi = false;
			A68DocNro = 0;
			A696ScdTip = "";
			n696ScdTip = false;
			A112CedNro = 0;
			A113CedNro = 0;
			A697ScdCod = "";
			n697ScdCod = false;
			A700CedNro = 0;
			A701ScdNro = 0;
			A703ScdNro = 0;
			Gx_msg = "";
			AV40DocNro = 0;
			AV57CedNro = 0;
			AV58CedNro = 0;
			AV35CampoA = "";
			AV31ValEnt = 0;
			P004V3_A704CvdVal = new String[] {""} ;
			P004V3_n704CvdVal = new bool[] {false} ;
			P004V3_A705CvdNro = new int[1] ;
			A704CvdVal = "";
			n704CvdVal = false;
			A705CvdNro = 0;
			AV45ValCon = "";
			returnInSub = false;
			AV30Tam = 0;
			AV33PodeSa = "";
			AV32i = 0;
			AV34Caract = "";
			AV36TamAux = 0;
			AV41CedNro = 0;
			AV42ScdNro = 0;
			GX_INS114 = 0;
			A693CedVal = "";
			n693CedVal = false;
			A694CedVal = "";
			n694CedVal = false;
			A695CedCam = "";
			n695CedCam = false;
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new garnorex208__default(),
				new Object[][] {
					new Object[] {
					P004V2_A20TidCod, P004V2_n20TidCod, P004V2_A702ScdNro, P004V2_A699CedNro, P004V2_A8TidCodDi, P004V2_n8TidCodDi, P004V2_A68DocNro, P004V2_A696ScdTip, P004V2_n696ScdTip, P004V2_A112CedNro,
					P004V2_A113CedNro, P004V2_A697ScdCod, P004V2_n697ScdCod, P004V2_A700CedNro, P004V2_A701ScdNro, P004V2_A703ScdNro
					}
					, new Object[] {
					P004V3_A704CvdVal, P004V3_n704CvdVal, P004V3_A705CvdNro
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// The AV fields hold the procedure's parameters and working values, and the A and n fields
		/// hold column values and their null flags for the current row.
		/// </summary>
		private short AV8DicNroS ;
		private short AV14DisNro ;
		private short AV9DicNroS ;
		private short AV15DisNro ;
		private short A702ScdNro ;
		private short A699CedNro ;
		private short A113CedNro ;
		private short A700CedNro ;
		private short A701ScdNro ;
		private short A703ScdNro ;
		private short AV58CedNro ;
		private short AV30Tam ;
		private short AV32i ;
		private short AV36TamAux ;
		private short AV41CedNro ;
		private short AV42ScdNro ;
		/// <summary>
		/// Counts the values rewritten by splitting in the current run; it is returned through
		/// aP11_QtdDoctos.
		/// </summary>
		private int AV48QtdDoc ;
		private int AV59MaiorD ;
		private int AV60iDocto ;
		private int A68DocNro ;
		private int A112CedNro ;
		private int AV40DocNro ;
		private int AV57CedNro ;
		private int AV31ValEnt ;
		private int A705CvdNro ;
		private int GX_INS114 ;
		private String AV13DicTip ;
		private String AV20IndDir ;
		/// <summary>
		/// Holds the separator character that S1151 compares each character with.
		/// </summary>
		private String AV27ValCon ;
		private String AV37TipEnt ;
		private String AV21IndFim ;
		private String AV53TipEnt ;
		private String AV51NroEti ;
		private String scmdbuf ;
		private String A20TidCod ;
		private String A8TidCodDi ;
		private String A696ScdTip ;
		private String A697ScdCod ;
		private String Gx_msg ;
		private String AV33PodeSa ;
		private String AV34Caract ;
		private String A693CedVal ;
		private String A694CedVal ;
		private String A695CedCam ;
		private String Gx_emsg ;
		private bool n20TidCod ;
		private bool n8TidCodDi ;
		private bool n696ScdTip ;
		private bool n697ScdCod ;
		private bool n704CvdVal ;
		private bool returnInSub ;
		private bool n693CedVal ;
		private bool n694CedVal ;
		private bool n695CedCam ;
		private String AV35CampoA ;
		private String A704CvdVal ;
		/// <summary>
		/// Working copy of the value being split; S1151 shortens it as it saves each segment.
		/// </summary>
		private String AV45ValCon ;
		private IGxDataStore dsDefault ;
		private String aP0_DicTipMate ;
		private short aP1_DicNroSeq ;
		private short aP2_DisNroSeq ;
		private String aP3_IndDirecao ;
		private String aP4_ValCont1 ;
		private short aP5_DicNroSeq1 ;
		private short aP6_DisNroSeq1 ;
		private String aP7_TipEntiNew ;
		private String aP8_IndFim1 ;
		private String aP9_TipEntiDe ;
		private String aP10_NroEtiqDe ;
		private int aP11_QtdDoctos ;
		private IDataReader P004V2 ;
		private IDataReader P004V3 ;
		private IDataStoreProvider pr_default ;
		private String[] P004V2_A20TidCod ;
		private bool[] P004V2_n20TidCod ;
		private short[] P004V2_A702ScdNro ;
		private short[] P004V2_A699CedNro ;
		private String[] P004V2_A8TidCodDi ;
		private bool[] P004V2_n8TidCodDi ;
		private int[] P004V2_A68DocNro ;
		private String[] P004V2_A696ScdTip ;
		private bool[] P004V2_n696ScdTip ;
		private int[] P004V2_A112CedNro ;
		private short[] P004V2_A113CedNro ;
		private String[] P004V2_A697ScdCod ;
		private bool[] P004V2_n697ScdCod ;
		private short[] P004V2_A700CedNro ;
		private short[] P004V2_A701ScdNro ;
		private short[] P004V2_A703ScdNro ;
		private String[] P004V3_A704CvdVal ;
		private bool[] P004V3_n704CvdVal ;
		private int[] P004V3_A705CvdNro ;
	}

}
