/*
 * Looks up whether any row ties an entity, given by type and number, to a document number, or runs
 * a fixed set of statements for that entity, depending on a function code. Callers use execute to
 * run on their own thread: the six ref arguments are copied into AV fields, processed by
 * executePrivate and copied back. executeSubmit instead runs a fresh instance on a pool thread.
 * executePrivate reads and writes through pr_default, whose cursors are numbered 0 to 19 and fill
 * the one-element buffer arrays set up in initialize, and every run ends in cleanup, which commits
 * the data stores.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// An instance keeps all of its per-run state in fields, so two runs on one instance would
	/// share the same parameters, row fields and provider.
	/// </summary>
	public class garnorex225 : GXProcedure {
		/// <summary>
		/// Standalone use: builds its own context and loads its data stores, and IsMain = true
		/// makes cleanup close the connections when the run ends.
		/// </summary>
		public garnorex225( ) {
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore( "Default");
			IsMain = true;
		}
		/// <summary>
		/// Nested use: shares the caller's context and therefore its connections, and IsMain =
		/// false keeps cleanup from closing those connections.
		/// </summary>
		public garnorex225( IGxContext context ) {
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}
		public void release( )
		{
		}
		/// <summary>
		/// All six arguments are ref. Values come in, executePrivate may change AV13TemReg,
		/// AV14DocNro and AV12NroEnt, and the final values are copied back, so after an ELIMINA#
		/// call the caller sees NroEntid as 0.
		/// </summary>
		public void execute( ref string aP0_ParTipForm ,
				      ref int aP1_NroEntid ,
				      ref string aP2_TipEntid ,
				      ref string aP3_TipFuncao ,
				      ref string aP4_TemRegist ,
				      ref int aP5_DocNro )
		{
			this.AV11ParTip = aP0_ParTipForm;
			this.AV12NroEnt = aP1_NroEntid;
			this.AV16TipEnt = aP2_TipEntid;
			this.AV10TipFun = aP3_TipFuncao;
			this.AV13TemReg = aP4_TemRegist;
			this.AV14DocNro = aP5_DocNro;
			// initialize must come after the inputs are copied, since it resets only row fields
			// and buffers, and before executePrivate, which needs pr_default to exist.
			initialize();
			executePrivate();
			aP0_ParTipForm=this.AV11ParTip;
			aP1_NroEntid=this.AV12NroEnt;
			aP2_TipEntid=this.AV16TipEnt;
			aP3_TipFuncao=this.AV10TipFun;
			aP4_TemRegist=this.AV13TemReg;
			aP5_DocNro=this.AV14DocNro;
		}

		/// <summary>
		/// Runs a separate instance on a thread pool thread and returns without waiting for it.
		/// That instance comes from the parameterless constructor, so it has its own context and
		/// closes its own connections when done.
		/// </summary>
		public void executeSubmit( ref string aP0_ParTipForm ,
				      ref int aP1_NroEntid ,
				      ref string aP2_TipEntid ,
				      ref string aP3_TipFuncao ,
				      ref string aP4_TemRegist ,
				      ref int aP5_DocNro )
		{
			garnorex225 objpabp225;
			objpabp225 = new garnorex225();
			objpabp225.AV11ParTip = aP0_ParTipForm;
			objpabp225.AV12NroEnt = aP1_NroEntid;
			objpabp225.AV16TipEnt = aP2_TipEntid;
			objpabp225.AV10TipFun = aP3_TipFuncao;
			objpabp225.AV13TemReg = aP4_TemRegist;
			objpabp225.AV14DocNro = aP5_DocNro;
			// initialize runs here on the calling thread, so pr_default already exists when the
			// pool thread starts.
			objpabp225.initialize();
			// Any exception from the queued run is caught inside executePrivateCatch and does not
			// reach this caller.
			System.Threading.ThreadPool.QueueUserWorkItem( objpabp225.executePrivateCatch );
			aP0_ParTipForm=this.AV11ParTip;
			aP1_NroEntid=this.AV12NroEnt;
			aP2_TipEntid=this.AV16TipEnt;
			aP3_TipFuncao=this.AV10TipFun;
			aP4_TemRegist=this.AV13TemReg;
			aP5_DocNro=this.AV14DocNro;
		}

		/// <summary>
		/// Entry point for the pool thread; the stateInfo parameter is needed to match the
		/// WaitCallback delegate.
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
				GXUtil.SaveToEventLog( "Multiacervo", (Exception) e);
			}
		}

		/// <summary>
		/// Chooses the work from AV10TipFun, with trailing blanks ignored on both sides. VERIFICA
		/// runs the lookups and ELIMINA# runs the statements for the entity type. Any other value
		/// does no data access but still reaches cleanup and its commit.
		/// </summary>
		private void executePrivate( )
		{
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV10TipFun), StringUtil.RTrim( "VERIFICA")) == 0 )
			{
				// The flag starts at N, and only a row found by a lookup below turns it to S. If
				// AV11ParTip is neither A nor M, or AV16TipEnt matches no branch, the result is N
				// and AV14DocNro keeps the value the caller passed in.
				AV13TemReg = "N";
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV11ParTip), StringUtil.RTrim( "A")) == 0 )
				{
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV16TipEnt), StringUtil.RTrim( "AU")) == 0 )
					{
						/* Using cursor P005B2 */
						pr_default.execute(0, new Object[] {AV12NroEnt});
						// The loop runs while the status is not 101, but the unconditional break
						// ends it after the first row, so each lookup reads at most one row and
						// takes that row's document number.
						while ( (pr_default.getStatus(0) != 101) )
						{
							A120AutNro = P005B2_A120AutNro[0];
							n120AutNro = P005B2_n120AutNro[0];
							A122DauTip = P005B2_A122DauTip[0];
							n122DauTip = P005B2_n122DauTip[0];
							A68DocNro = P005B2_A68DocNro[0];
							A108DauNro = P005B2_A108DauNro[0];
							AV13TemReg = "S";
							AV14DocNro = A68DocNro;
							/* Exit For each command. Update data (if necessary), close cursors & exit. */
							if (true) break;
							/* No code required for Cursor P005B2. */
						}
						pr_default.close(0);
						/* Using cursor P005B3 */
						pr_default.execute(1, new Object[] {AV16TipEnt, AV12NroEnt});
						// Both lookups run for AU, and this one also filters on AV16TipEnt. A row
						// found here overwrites the document number: if cursor 0 yields document
						// 10 and this cursor yields 20, the caller gets S and 20.
						while ( (pr_default.getStatus(1) != 101) )
						{
							A782DenCod = P005B3_A782DenCod[0];
							n782DenCod = P005B3_n782DenCod[0];
							A785DenTip = P005B3_A785DenTip[0];
							A68DocNro = P005B3_A68DocNro[0];
							A111DvoNro = P005B3_A111DvoNro[0];
							A784DarNro = P005B3_A784DarNro[0];
							A786DenNro = P005B3_A786DenNro[0];
							AV13TemReg = "S";
							AV14DocNro = A68DocNro;
							/* Exit For each command. Update data (if necessary), close cursors & exit. */
							if (true) break;
							/* No code required for Cursor P005B3. */
						}
						pr_default.close(1);
					}
					// The entity-type checks are separate ifs, but at most one can match, because
					// they compare the same value against different constants.
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV16TipEnt), StringUtil.RTrim( "PC")) == 0 )
					{
						/* Using cursor P005B4 */
						pr_default.execute(2, new Object[] {AV12NroEnt});
						while ( (pr_default.getStatus(2) != 101) )
						{
							A130PchNro = P005B4_A130PchNro[0];
							n130PchNro = P005B4_n130PchNro[0];
							A131DpcNro = P005B4_A131DpcNro[0];
							A68DocNro = P005B4_A68DocNro[0];
							AV13TemReg = "S";
							AV14DocNro = A68DocNro;
							/* Exit For each command. Update data (if necessary), close cursors & exit. */
							if (true) break;
							/* No code required for Cursor P005B4. */
						}
						pr_default.close(2);
						/* Using cursor P005B5 */
						pr_default.execute(3, new Object[] {AV16TipEnt, AV12NroEnt});
						// As with AU, a row found here replaces the document number taken from
						// cursor 2.
						while ( (pr_default.getStatus(3) != 101) )
						{
							A782DenCod = P005B5_A782DenCod[0];
							n782DenCod = P005B5_n782DenCod[0];
							A785DenTip = P005B5_A785DenTip[0];
							A68DocNro = P005B5_A68DocNro[0];
							A111DvoNro = P005B5_A111DvoNro[0];
							A784DarNro = P005B5_A784DarNro[0];
							A786DenNro = P005B5_A786DenNro[0];
							AV13TemReg = "S";
							AV14DocNro = A68DocNro;
							/* Exit For each command. Update data (if necessary), close cursors & exit. */
							if (true) break;
							/* No code required for Cursor P005B5. */
						}
						pr_default.close(3);
					}
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV16TipEnt), StringUtil.RTrim( "LP")) == 0 )
					{
						/* Using cursor P005B6 */
						pr_default.execute(4, new Object[] {AV12NroEnt});
						while ( (pr_default.getStatus(4) != 101) )
						{
							A119LpuCod = P005B6_A119LpuCod[0];
							n119LpuCod = P005B6_n119LpuCod[0];
							A78DocDesL = P005B6_A78DocDesL[0];
							n78DocDesL = P005B6_n78DocDesL[0];
							A68DocNro = P005B6_A68DocNro[0];
							AV13TemReg = "S";
							AV14DocNro = A68DocNro;
							/* Exit For each command. Update data (if necessary), close cursors & exit. */
							if (true) break;
							/* No code required for Cursor P005B6. */
						}
						pr_default.close(4);
					}
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV16TipEnt), StringUtil.RTrim( "ED")) == 0 )
					{
						/* Using cursor P005B7 */
						pr_default.execute(5, new Object[] {AV12NroEnt});
						while ( (pr_default.getStatus(5) != 101) )
						{
							A265EdiNro = P005B7_A265EdiNro[0];
							A68DocNro = P005B7_A68DocNro[0];
							AV13TemReg = "S";
							AV14DocNro = A68DocNro;
							/* Exit For each command. Update data (if necessary), close cursors & exit. */
							if (true) break;
							/* No code required for Cursor P005B7. */
						}
						pr_default.close(5);
					}
				}
				// Type M looks the entity up by a text code instead of by the number.
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV11ParTip), StringUtil.RTrim( "M")) == 0 )
				{
					// Str renders the number in a width of 6 with no decimals, and Trim strips the
					// padding, so 42 becomes the code "42".
					AV15ScdCod = StringUtil.Trim( StringUtil.Str( (decimal)(AV12NroEnt), 6, 0));
					/* Using cursor P005B8 */
					pr_default.execute(6, new Object[] {AV16TipEnt, AV15ScdCod});
					// This cursor filters on the type and the text code, and, as above, only its
					// first row is used.
					while ( (pr_default.getStatus(6) != 101) )
					{
						A697ScdCod = P005B8_A697ScdCod[0];
						n697ScdCod = P005B8_n697ScdCod[0];
						A696ScdTip = P005B8_A696ScdTip[0];
						n696ScdTip = P005B8_n696ScdTip[0];
						A68DocNro = P005B8_A68DocNro[0];
						A112CedNro = P005B8_A112CedNro[0];
						A113CedNro = P005B8_A113CedNro[0];
						A699CedNro = P005B8_A699CedNro[0];
						A700CedNro = P005B8_A700CedNro[0];
						A701ScdNro = P005B8_A701ScdNro[0];
						A702ScdNro = P005B8_A702ScdNro[0];
						A703ScdNro = P005B8_A703ScdNro[0];
						AV13TemReg = "S";
						AV14DocNro = A68DocNro;
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
						/* No code required for Cursor P005B8. */
					}
					pr_default.close(6);
				}
			}
			// This test follows the VERIFICA one in sequence, but a single AV10TipFun value can
			// match only one of them.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV10TipFun), StringUtil.RTrim( "ELIMINA#")) == 0 )
			{
				// For AT, four statements run with only the entity number. They have no row
				// buffers registered in initialize, so nothing is read back, and each is closed
				// right after it runs.
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV16TipEnt), StringUtil.RTrim( "AT")) == 0 )
				{
					/* Using cursor P005B9 */
					pr_default.execute(7, new Object[] {AV12NroEnt});
					pr_default.close(7);
					/* Using cursor P005B10 */
					pr_default.execute(8, new Object[] {AV12NroEnt});
					pr_default.close(8);
					/* Using cursor P005B11 */
					pr_default.execute(9, new Object[] {AV12NroEnt});
					pr_default.close(9);
					/* Using cursor P005B12 */
					pr_default.execute(10, new Object[] {AV12NroEnt});
					pr_default.close(10);
					// The code is the letter A followed by the number in a width of 8 with the
					// padding trimmed: entity 1234 gives A1234.
					AV17VncCod = "A" + StringUtil.Trim( StringUtil.Str( (decimal)(AV12NroEnt), 8, 0));
					// Runs only after the four statements above, receives this instance's context,
					// and takes the code by ref.
					new garnorex329(context ).execute( ref  AV17VncCod) ;
				}
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV16TipEnt), StringUtil.RTrim( "AU")) == 0 )
				{
					/* Using cursor P005B13 */
					pr_default.execute(11, new Object[] {AV12NroEnt});
					// The author row is read first so that its key and flag can be passed to the
					// three statements inside the loop. Because of the break, those statements run
					// for the first matching row only, and none of them run if no row matches.
					while ( (pr_default.getStatus(11) != 101) )
					{
						A120AutNro = P005B13_A120AutNro[0];
						// P005B13_n120AutNro is not among the buffers registered for cursor 11 in
						// initialize, so this flag keeps the false it was given there.
						n120AutNro = P005B13_n120AutNro[0];
						A124AutNom = P005B13_A124AutNom[0];
						n124AutNom = P005B13_n124AutNom[0];
						/* Using cursor P005B14 */
						pr_default.execute(12, new Object[] {n120AutNro, A120AutNro});
						pr_default.close(12);
						/* Using cursor P005B15 */
						pr_default.execute(13, new Object[] {n120AutNro, A120AutNro});
						pr_default.close(13);
						/* Using cursor P005B16 */
						pr_default.execute(14, new Object[] {n120AutNro, A120AutNro});
						pr_default.close(14);
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
						/* No code required for Cursor P005B13. */
					}
					pr_default.close(11);
				}
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV16TipEnt), StringUtil.RTrim( "PC")) == 0 )
				{
					/* Using cursor P005B17 */
					pr_default.execute(15, new Object[] {AV12NroEnt});
					// Same pattern as AU, with two follow-up statements keyed by the first
					// matching row's number and flag. P005B17_n130PchNro is likewise not
					// registered for cursor 15, so the flag stays false.
					while ( (pr_default.getStatus(15) != 101) )
					{
						A130PchNro = P005B17_A130PchNro[0];
						n130PchNro = P005B17_n130PchNro[0];
						A132PchDes = P005B17_A132PchDes[0];
						n132PchDes = P005B17_n132PchDes[0];
						/* Using cursor P005B18 */
						pr_default.execute(16, new Object[] {n130PchNro, A130PchNro});
						pr_default.close(16);
						/* Using cursor P005B19 */
						pr_default.execute(17, new Object[] {n130PchNro, A130PchNro});
						pr_default.close(17);
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
						/* No code required for Cursor P005B17. */
					}
					pr_default.close(15);
				}
				// LP and ED each run one statement with the entity number and read nothing back.
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV16TipEnt), StringUtil.RTrim( "LP")) == 0 )
				{
					/* Using cursor P005B20 */
					pr_default.execute(18, new Object[] {AV12NroEnt});
					pr_default.close(18);
				}
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV16TipEnt), StringUtil.RTrim( "ED")) == 0 )
				{
					/* Using cursor P005B21 */
					pr_default.execute(19, new Object[] {AV12NroEnt});
					pr_default.close(19);
				}
				// After any ELIMINA# call, even one where AV16TipEnt matched no branch, the entity
				// number is zeroed and reaches the caller as 0.
				AV12NroEnt = 0;
			}
			// cleanup runs on every path, including when no function code matched.
			cleanup();
		}

		/// <summary>
		/// Copies the results into the aP fields, commits under the name GarnoRex225, and closes
		/// connections only for a standalone instance that created its own context.
		/// </summary>
		protected void cleanup( )
		{
			this.aP0_ParTipForm=this.AV11ParTip;
			this.aP1_NroEntid=this.AV12NroEnt;
			this.aP2_TipEntid=this.AV16TipEnt;
			this.aP3_TipFuncao=this.AV10TipFun;
			this.aP4_TemRegist=this.AV13TemReg;
			this.aP5_DocNro=this.AV14DocNro;
			// The commit comes before cursors and connections are closed, so everything
			// executePrivate did through the data stores is committed first.
			context.CommitDataStores( "GarnoRex225");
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
		/// Resets every row field and flag, allocates the one-element arrays that the provider
		/// fills when a cursor fetches a row, and then builds pr_default.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P005B2_A120AutNro = new int[1] ;
			P005B2_n120AutNro = new bool[] {false} ;
			P005B2_A122DauTip = new string[] {""} ;
			P005B2_n122DauTip = new bool[] {false} ;
			P005B2_A68DocNro = new int[1] ;
			P005B2_A108DauNro = new short[1] ;
			A120AutNro = 0;
			n120AutNro = false;
			A122DauTip = "";
			n122DauTip = false;
			A68DocNro = 0;
			A108DauNro = 0;
			P005B3_A782DenCod = new int[1] ;
			P005B3_n782DenCod = new bool[] {false} ;
			P005B3_A785DenTip = new string[] {""} ;
			P005B3_A68DocNro = new int[1] ;
			P005B3_A111DvoNro = new int[1] ;
			P005B3_A784DarNro = new short[1] ;
			P005B3_A786DenNro = new short[1] ;
			A782DenCod = 0;
			n782DenCod = false;
			A785DenTip = "";
			A111DvoNro = 0;
			A784DarNro = 0;
			A786DenNro = 0;
			P005B4_A130PchNro = new int[1] ;
			P005B4_n130PchNro = new bool[] {false} ;
			P005B4_A131DpcNro = new short[1] ;
			P005B4_A68DocNro = new int[1] ;
			A130PchNro = 0;
			n130PchNro = false;
			A131DpcNro = 0;
			P005B5_A782DenCod = new int[1] ;
			P005B5_n782DenCod = new bool[] {false} ;
			P005B5_A785DenTip = new string[] {""} ;
			P005B5_A68DocNro = new int[1] ;
			P005B5_A111DvoNro = new int[1] ;
			P005B5_A784DarNro = new short[1] ;
			P005B5_A786DenNro = new short[1] ;
			P005B6_A119LpuCod = new int[1] ;
			P005B6_n119LpuCod = new bool[] {false} ;
			P005B6_A78DocDesL = new string[] {""} ;
			P005B6_n78DocDesL = new bool[] {false} ;
			P005B6_A68DocNro = new int[1] ;
			A119LpuCod = 0;
			n119LpuCod = false;
			A78DocDesL = "";
			n78DocDesL = false;
			P005B7_A265EdiNro = new int[1] ;
			P005B7_A68DocNro = new int[1] ;
			A265EdiNro = 0;
			AV15ScdCod = "";
			P005B8_A697ScdCod = new string[] {""} ;
			P005B8_n697ScdCod = new bool[] {false} ;
			P005B8_A696ScdTip = new string[] {""} ;
			P005B8_n696ScdTip = new bool[] {false} ;
			P005B8_A68DocNro = new int[1] ;
			P005B8_A112CedNro = new int[1] ;
			P005B8_A113CedNro = new short[1] ;
			P005B8_A699CedNro = new short[1] ;
			P005B8_A700CedNro = new short[1] ;
			P005B8_A701ScdNro = new short[1] ;
			P005B8_A702ScdNro = new short[1] ;
			P005B8_A703ScdNro = new short[1] ;
			A697ScdCod = "";
			n697ScdCod = false;
			A696ScdTip = "";
			n696ScdTip = false;
			A112CedNro = 0;
			A113CedNro = 0;
			A699CedNro = 0;
			A700CedNro = 0;
			A701ScdNro = 0;
			A702ScdNro = 0;
			A703ScdNro = 0;
			AV17VncCod = "";
			P005B13_A120AutNro = new int[1] ;
			P005B13_n120AutNro = new bool[] {false} ;
			P005B13_A124AutNom = new string[] {""} ;
			P005B13_n124AutNom = new bool[] {false} ;
			A124AutNom = "";
			n124AutNom = false;
			P005B17_A130PchNro = new int[1] ;
			P005B17_n130PchNro = new bool[] {false} ;
			P005B17_A132PchDes = new string[] {""} ;
			P005B17_n132PchDes = new bool[] {false} ;
			A132PchDes = "";
			n132PchDes = false;
			// The outer array is indexed by cursor number, so its order must match the numbers
			// passed to pr_default.execute. Entries 0 to 6 are the lookups, 11 and 15 are the AU
			// and PC reads, and the empty entries are statements that return no columns.
			pr_default = new DataStoreProvider(context, new garnorex225__default(),
				new Object[][] {
					new Object[] {
					P005B2_A120AutNro, P005B2_n120AutNro, P005B2_A122DauTip, P005B2_n122DauTip, P005B2_A68DocNro, P005B2_A108DauNro
					}
					, new Object[] {
					P005B3_A782DenCod, P005B3_n782DenCod, P005B3_A785DenTip, P005B3_A68DocNro, P005B3_A111DvoNro, P005B3_A784DarNro, P005B3_A786DenNro
					}
					, new Object[] {
					P005B4_A130PchNro, P005B4_n130PchNro, P005B4_A131DpcNro, P005B4_A68DocNro
					}
					, new Object[] {
					P005B5_A782DenCod, P005B5_n782DenCod, P005B5_A785DenTip, P005B5_A68DocNro, P005B5_A111DvoNro, P005B5_A784DarNro, P005B5_A786DenNro
					}
					, new Object[] {
					P005B6_A119LpuCod, P005B6_n119LpuCod, P005B6_A78DocDesL, P005B6_n78DocDesL, P005B6_A68DocNro
					}
					, new Object[] {
					P005B7_A265EdiNro, P005B7_A68DocNro
					}
					, new Object[] {
					P005B8_A697ScdCod, P005B8_n697ScdCod, P005B8_A696ScdTip, P005B8_n696ScdTip, P005B8_A68DocNro, P005B8_A112CedNro, P005B8_A113CedNro, P005B8_A699CedNro, P005B8_A700CedNro, P005B8_A701ScdNro,
					P005B8_A702ScdNro, P005B8_A703ScdNro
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
					P005B13_A120AutNro, P005B13_A124AutNom, P005B13_n124AutNom
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P005B17_A130PchNro, P005B17_A132PchDes, P005B17_n132PchDes
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Column values of the current row, copied out of the buffers; the n-prefixed bools
		/// further down are read alongside several of them, and two are passed with A120AutNro and
		/// A130PchNro as statement parameters.
		/// </summary>
		private short A108DauNro ;
		private short A784DarNro ;
		private short A786DenNro ;
		private short A131DpcNro ;
		private short A113CedNro ;
		private short A699CedNro ;
		private short A700CedNro ;
		private short A701ScdNro ;
		private short A702ScdNro ;
		private short A703ScdNro ;
		/// <summary>
		/// Working copies of the caller's numeric arguments: the entity number goes in, and the
		/// document number comes out.
		/// </summary>
		private int AV12NroEnt ;
		private int AV14DocNro ;
		private int A120AutNro ;
		private int A68DocNro ;
		private int A782DenCod ;
		private int A111DvoNro ;
		private int A130PchNro ;
		private int A119LpuCod ;
		private int A265EdiNro ;
		private int A112CedNro ;
		/// <summary>
		/// Working copies of the string arguments; AV13TemReg holds the S or N result, and
		/// AV15ScdCod and AV17VncCod are built from the entity number.
		/// </summary>
		private string AV11ParTip ;
		private string AV16TipEnt ;
		private string AV10TipFun ;
		private string AV13TemReg ;
		private string scmdbuf ;
		private string A122DauTip ;
		private string A785DenTip ;
		private string A78DocDesL ;
		private string AV15ScdCod ;
		private string A697ScdCod ;
		private string A696ScdTip ;
		private string AV17VncCod ;
		private string A124AutNom ;
		private string A132PchDes ;
		private bool n120AutNro ;
		private bool n122DauTip ;
		private bool n782DenCod ;
		private bool n130PchNro ;
		private bool n119LpuCod ;
		private bool n78DocDesL ;
		private bool n697ScdCod ;
		private bool n696ScdTip ;
		private bool n124AutNom ;
		private bool n132PchDes ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Filled in cleanup with the final values; execute returns its results through its ref
		/// parameters, not through these fields.
		/// </summary>
		private string aP0_ParTipForm ;
		private int aP1_NroEntid ;
		private string aP2_TipEntid ;
		private string aP3_TipFuncao ;
		private string aP4_TemRegist ;
		private int aP5_DocNro ;
		/// <summary>
		/// Rows arrive through the arrays declared after each cursor; each array has a single
		/// element and is read at index 0.
		/// </summary>
		private IDataReader P005B2;
		/// <summary>
		/// Serves all 20 cursors; it is built in initialize, and each cursor is closed right after
		/// its use in executePrivate.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private int[] P005B2_A120AutNro ;
		private bool[] P005B2_n120AutNro ;
		private string[] P005B2_A122DauTip ;
		private bool[] P005B2_n122DauTip ;
		private int[] P005B2_A68DocNro ;
		private short[] P005B2_A108DauNro ;
		private IDataReader P005B3;
		private int[] P005B3_A782DenCod ;
		private bool[] P005B3_n782DenCod ;
		private string[] P005B3_A785DenTip ;
		private int[] P005B3_A68DocNro ;
		private int[] P005B3_A111DvoNro ;
		private short[] P005B3_A784DarNro ;
		private short[] P005B3_A786DenNro ;
		private IDataReader P005B4;
		private int[] P005B4_A130PchNro ;
		private bool[] P005B4_n130PchNro ;
		private short[] P005B4_A131DpcNro ;
		private int[] P005B4_A68DocNro ;
		private IDataReader P005B5;
		private int[] P005B5_A782DenCod ;
		private bool[] P005B5_n782DenCod ;
		private string[] P005B5_A785DenTip ;
		private int[] P005B5_A68DocNro ;
		private int[] P005B5_A111DvoNro ;
		private short[] P005B5_A784DarNro ;
		private short[] P005B5_A786DenNro ;
		private IDataReader P005B6;
		private int[] P005B6_A119LpuCod ;
		private bool[] P005B6_n119LpuCod ;
		private string[] P005B6_A78DocDesL ;
		private bool[] P005B6_n78DocDesL ;
		private int[] P005B6_A68DocNro ;
		private IDataReader P005B7;
		private int[] P005B7_A265EdiNro ;
		private int[] P005B7_A68DocNro ;
		private IDataReader P005B8;
		private string[] P005B8_A697ScdCod ;
		private bool[] P005B8_n697ScdCod ;
		private string[] P005B8_A696ScdTip ;
		private bool[] P005B8_n696ScdTip ;
		private int[] P005B8_A68DocNro ;
		private int[] P005B8_A112CedNro ;
		private short[] P005B8_A113CedNro ;
		private short[] P005B8_A699CedNro ;
		private short[] P005B8_A700CedNro ;
		private short[] P005B8_A701ScdNro ;
		private short[] P005B8_A702ScdNro ;
		private short[] P005B8_A703ScdNro ;
		private IDataReader P005B13;
		private int[] P005B13_A120AutNro ;
		private bool[] P005B13_n120AutNro ;
		private string[] P005B13_A124AutNom ;
		private bool[] P005B13_n124AutNom ;
		private IDataReader P005B17;
		private int[] P005B17_A130PchNro ;
		private bool[] P005B17_n130PchNro ;
		private string[] P005B17_A132PchDes ;
		private bool[] P005B17_n132PchDes ;
	}

}
