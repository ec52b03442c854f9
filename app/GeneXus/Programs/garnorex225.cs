/*
 * Checks whether an entity is referenced by a document, or deletes an entity's rows, depending on
 * a function code passed in with a form type, an entity type and an entity number. The main class
 * copies its by-reference arguments into fields, runs the chosen branch over numbered cursors on a
 * data store provider, and copies the fields back, so the caller gets a found flag, a document
 * number or a zeroed entity number. The helper class holds the SQL for each cursor index and
 * copies fetched columns into one-element buffer arrays that the main class wires up in
 * initialize. Every run ends in cleanup, which commits, closes connections only for a standalone
 * instance, and exits.
 */
namespace GeneXus.Programs {
    using System;
    using GeneXus.Application;
    using GeneXus.Utils;
    using GeneXus.Data;
    using GeneXus.Data.NTier;
    using GeneXus.Messaging;
    using GeneXus.Procedure;
    using GeneXus.Data.NTier.ADO;
    /// <summary>
    /// Holds one run's state in fields. The AV fields carry the caller's values, the A fields carry
    /// the current row's columns, and the P arrays are the fetch buffers. Because of this, an
    /// instance is filled, initialized and run once per call rather than shared between calls.
    /// </summary>
    public class garnorex225 : GXProcedure {
        /// <summary>
        /// Standalone entry: creates and owns a new context and loads its data stores. Setting
        /// IsMain to true makes cleanup close that context's connections when the run ends.
        /// </summary>
        public garnorex225( ) {
            context = new GxContext( );
            DataStoreUtil.LoadDataStores( context);
            dsDefault = context.GetDataStore("Default");
            IsMain = true;
            context.SetDefaultTheme("MultiAcervo");
        }
        /// <summary>
        /// Nested entry: reuses the caller's context, so reads and writes join the caller's
        /// connection and transaction. IsMain is false, so cleanup commits but leaves the
        /// connections open for the caller.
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
        /// Synchronous call. Inputs go into fields and the run happens on this instance, then all
        /// six values are copied back, including any the run changed. Example: a check with form
        /// "A", type "AU" whose T0045 lookup finds DocNro 77 returns TemRegist "S" and DocNro 77. A
        /// delete returns NroEntid 0.
        /// </summary>
        public void execute( ref string aP0_ParTipForm ,
                             ref int aP1_NroEntid ,
                             ref string aP2_TipEntid ,
                             ref string aP3_TipFuncao ,
                             ref string aP4_TemRegist ,
                             ref int aP5_DocNro )
        {
            this.AV10ParTipForm = aP0_ParTipForm;
            this.AV9NroEntid = aP1_NroEntid;
            this.AV13TipEntid = aP2_TipEntid;
            this.AV14TipFuncao = aP3_TipFuncao;
            this.AV12TemRegist = aP4_TemRegist;
            this.AV8DocNro = aP5_DocNro;
            // initialize must run first because it creates pr_default and the fetch buffers.
            // executePrivate would otherwise hit a null provider on its first cursor.
            initialize();
            executePrivate();
            aP0_ParTipForm=this.AV10ParTipForm;
            aP1_NroEntid=this.AV9NroEntid;
            aP2_TipEntid=this.AV13TipEntid;
            aP3_TipFuncao=this.AV14TipFuncao;
            aP4_TemRegist=this.AV12TemRegist;
            aP5_DocNro=this.AV8DocNro;
        }

        /// <summary>
        /// Returns the document number instead of writing it to a sixth argument. The sixth
        /// reference passed to execute is this instance's own aP5_DocNro field, so that field's
        /// value becomes the starting DocNro and then receives the result. The value returned is
        /// read from AV8DocNro after execute has finished.
        /// </summary>
        public int executeUdp( ref string aP0_ParTipForm ,
                               ref int aP1_NroEntid ,
                               ref string aP2_TipEntid ,
                               ref string aP3_TipFuncao ,
                               ref string aP4_TemRegist )
        {
            execute(ref aP0_ParTipForm, ref aP1_NroEntid, ref aP2_TipEntid, ref aP3_TipFuncao, ref aP4_TemRegist, ref aP5_DocNro);
            return AV8DocNro ;
        }

        /// <summary>
        /// Runs the procedure in the background. It builds a separate standalone instance with its
        /// own context, copies the inputs into it, and initializes it before queuing it on the
        /// thread pool.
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
            objpabp225.AV10ParTipForm = aP0_ParTipForm;
            objpabp225.AV9NroEntid = aP1_NroEntid;
            objpabp225.AV13TipEntid = aP2_TipEntid;
            objpabp225.AV14TipFuncao = aP3_TipFuncao;
            objpabp225.AV12TemRegist = aP4_TemRegist;
            objpabp225.AV8DocNro = aP5_DocNro;
            // The new instance's context takes its submit settings from this instance's context
            // before initialize builds the provider on it.
            objpabp225.context.SetSubmitInitialConfig(context);
            objpabp225.initialize();
            // The queued callback receives the copy as its state, so the copy's fields,
            // connections and commit are used for the work. This instance is not used for it.
            System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpabp225);
             // These write-backs read this instance's fields, not the queued copy's. They do not
             // carry the background run's results, which may not exist yet.
             aP0_ParTipForm=this.AV10ParTipForm;
             aP1_NroEntid=this.AV9NroEntid;
             aP2_TipEntid=this.AV13TipEntid;
             aP3_TipFuncao=this.AV14TipFuncao;
             aP4_TemRegist=this.AV12TemRegist;
             aP5_DocNro=this.AV8DocNro;
        }

        /// <summary>
        /// The exception is written to the event log and not rethrown, since an exception left
        /// unhandled on a pool thread would end the whole process.
        /// </summary>
        private void executePrivateCatch( object stateInfo )
        {
            // The cast gives the instance queued by executeSubmit, and executePrivate runs on that
            // copy.
            try
            {
                ((garnorex225)stateInfo).executePrivate();
            }
            catch ( Exception e )
            {
                GXUtil.SaveToEventLog("Design", e);
            }
        }

        /// <summary>
        /// Two separate tests on the function code. "VERIFICA" searches, "ELIMINA#" deletes, and
        /// any other code does nothing but still reaches cleanup.
        /// </summary>
        void executePrivate( )
        {
            // The flag is reset to "N" before searching, so only a fetched row turns it to "S". If
            // nothing is found, AV8DocNro keeps whatever value the caller passed in.
            if ( StringUtil.StrCmp(AV14TipFuncao, "VERIFICA") == 0 )
            {
               AV12TemRegist = "N";
               // Form "A" searches by number for types AU, PC, LP and ED. Any other type leaves
               // the flag at "N".
               if ( StringUtil.StrCmp(AV10ParTipForm, "A") == 0 )
               {
                  // AU runs two lookups, T0045 by AutNro and then T0039 joined to T0036 on entity
                  // type and code. Both always run, so when both find a row, the document number
                  // from the second one is returned.
                  if ( StringUtil.StrCmp(AV13TipEntid, "AU") == 0 )
                  {
                     /* Using cursor P00102 */
                     pr_default.execute(0, new Object[] {AV9NroEntid});
                     // The body runs only while the status is not 101. The unconditional break
                     // leaves after the first row, so only the first row in the cursor's ORDER BY
                     // is used.
                     while ( (pr_default.getStatus(0) != 101) )
                     {
                        // The fetch has already placed the row in slot 0 of each buffer array.
                        // getResults fills these arrays because initialize registered the same
                        // array objects with the provider.
                        A41AutNro = P00102_A41AutNro[0];
                        A456DauTipResp = P00102_A456DauTipResp[0];
                        A5DocNro = P00102_A5DocNro[0];
                        A40DauNroSequ = P00102_A40DauNroSequ[0];
                        AV12TemRegist = "S";
                        AV8DocNro = (int)(A5DocNro);
                        if (true) break;
                     }
                     // The cursor is closed after the loop, whether it found a row or not, before
                     // the next lookup starts.
                     pr_default.close(0);
                     /* Using cursor P00103 */
                     pr_default.execute(1, new Object[] {AV13TipEntid, AV9NroEntid});
                     while ( (pr_default.getStatus(1) != 101) )
                     {
                        A104DenCodEnti = P00103_A104DenCodEnti[0];
                        A102DenTipEnti = P00103_A102DenTipEnti[0];
                        A5DocNro = P00103_A5DocNro[0];
                        A22DvoNroVolu = P00103_A22DvoNroVolu[0];
                        A101DarNroSequ = P00103_A101DarNroSequ[0];
                        A103DenNroSeqE = P00103_A103DenNroSeqE[0];
                        AV12TemRegist = "S";
                        AV8DocNro = (int)(A5DocNro);
                        if (true) break;
                     }
                     pr_default.close(1);
                  }
                  // PC follows the same two-step pattern as AU: T0029 by PchNro, then T0039/T0036
                  // filtered by type and code. In this case the second query is left-joined to
                  // T0014 instead of T0038.
                  if ( StringUtil.StrCmp(AV13TipEntid, "PC") == 0 )
                  {
                     /* Using cursor P00104 */
                     pr_default.execute(2, new Object[] {AV9NroEntid});
                     while ( (pr_default.getStatus(2) != 101) )
                     {
                        A45PchNro = P00104_A45PchNro[0];
                        A44DpcNroSeq = P00104_A44DpcNroSeq[0];
                        A5DocNro = P00104_A5DocNro[0];
                        AV12TemRegist = "S";
                        AV8DocNro = (int)(A5DocNro);
                        if (true) break;
                     }
                     pr_default.close(2);
                     /* Using cursor P00105 */
                     pr_default.execute(3, new Object[] {AV13TipEntid, AV9NroEntid});
                     while ( (pr_default.getStatus(3) != 101) )
                     {
                        A104DenCodEnti = P00105_A104DenCodEnti[0];
                        A102DenTipEnti = P00105_A102DenTipEnti[0];
                        A5DocNro = P00105_A5DocNro[0];
                        A22DvoNroVolu = P00105_A22DvoNroVolu[0];
                        A101DarNroSequ = P00105_A101DarNroSequ[0];
                        A103DenNroSeqE = P00105_A103DenNroSeqE[0];
                        AV12TemRegist = "S";
                        AV8DocNro = (int)(A5DocNro);
                        if (true) break;
                     }
                     pr_default.close(3);
                  }
                  // LP has a single lookup on T0044 by LpuCod. The cursor declares its number
                  // parameter with a width of 15 rather than 6.
                  if ( StringUtil.StrCmp(AV13TipEntid, "LP") == 0 )
                  {
                     /* Using cursor P00106 */
                     pr_default.execute(4, new Object[] {AV9NroEntid});
                     while ( (pr_default.getStatus(4) != 101) )
                     {
                        A6LpuCod = P00106_A6LpuCod[0];
                        A500DocDesL1Ti = P00106_A500DocDesL1Ti[0];
                        A5DocNro = P00106_A5DocNro[0];
                        AV12TemRegist = "S";
                        AV8DocNro = (int)(A5DocNro);
                        if (true) break;
                     }
                     pr_default.close(4);
                  }
                  // ED has a single lookup on MAT017 by EdiNro. The first row in EdiNro, ESeNro
                  // order supplies the document number.
                  if ( StringUtil.StrCmp(AV13TipEntid, "ED") == 0 )
                  {
                     /* Using cursor P00107 */
                     pr_default.execute(5, new Object[] {AV9NroEntid});
                     while ( (pr_default.getStatus(5) != 101) )
                     {
                        A43EdiNro = P00107_A43EdiNro[0];
                        A5DocNro = P00107_A5DocNro[0];
                        AV12TemRegist = "S";
                        AV8DocNro = (int)(A5DocNro);
                        if (true) break;
                     }
                     pr_default.close(5);
                  }
               }
               // Form "M" looks the entity up in PTC014, where the entity code is stored as text
               // rather than as a number.
               if ( StringUtil.StrCmp(AV10ParTipForm, "M") == 0 )
               {
                  // Str formats the number right-aligned in 6 characters and Trim strips the
                  // padding, so 42 becomes "42". This matches the 15-character code parameter of
                  // cursor 6.
                  AV11ScdCodEnti = StringUtil.Trim( StringUtil.Str( AV9NroEntid, 6, 0));
                  /* Using cursor P00108 */
                  pr_default.execute(6, new Object[] {AV13TipEntid, AV11ScdCodEnti});
                  while ( (pr_default.getStatus(6) != 101) )
                  {
                     A249ScdCodEnti = P00108_A249ScdCodEnti[0];
                     A248ScdTipEnti = P00108_A248ScdTipEnti[0];
                     A5DocNro = P00108_A5DocNro[0];
                     A241CedNroItem = P00108_A241CedNroItem[0];
                     A242CedNroArti = P00108_A242CedNroArti[0];
                     A243CedNroSeqC = P00108_A243CedNroSeqC[0];
                     A244CedNroRepC = P00108_A244CedNroRepC[0];
                     A245ScdNroAgru = P00108_A245ScdNroAgru[0];
                     A246ScdNroSeqS = P00108_A246ScdNroSeqS[0];
                     A247ScdNroRepS = P00108_A247ScdNroRepS[0];
                     AV12TemRegist = "S";
                     AV8DocNro = (int)(A5DocNro);
                     if (true) break;
                  }
                  pr_default.close(6);
               }
            }
            // The delete branch runs only the statements for the given entity type. After each
            // delete, the affected table is marked as updated in the data store's smart cache.
            if ( StringUtil.StrCmp(AV14TipFuncao, "ELIMINA#") == 0 )
            {
               // AT deletes from MAT014, MAT015, MAT016 and MAT013, each limited to rows whose
               // type column is 'AT' and whose number column equals the entity number. It then
               // hands the origin code to garnorex329.
               if ( StringUtil.StrCmp(AV13TipEntid, "AT") == 0 )
               {
                  /* Using cursor P00109 */
                  pr_default.execute(7, new Object[] {AV9NroEntid});
                  // An update cursor runs its DELETE on execute and returns no rows, so it is
                  // closed right away.
                  pr_default.close(7);
                  // The name passed to SetUpdated is the table the preceding DELETE touched, here
                  // MAT014.
                  dsDefault.SmartCacheProvider.SetUpdated("MAT014") ;
                  /* Using cursor P001010 */
                  pr_default.execute(8, new Object[] {AV9NroEntid});
                  pr_default.close(8);
                  dsDefault.SmartCacheProvider.SetUpdated("MAT015") ;
                  /* Using cursor P001011 */
                  pr_default.execute(9, new Object[] {AV9NroEntid});
                  pr_default.close(9);
                  dsDefault.SmartCacheProvider.SetUpdated("MAT016") ;
                  /* Using cursor P001012 */
                  pr_default.execute(10, new Object[] {AV9NroEntid});
                  pr_default.close(10);
                  dsDefault.SmartCacheProvider.SetUpdated("MAT013") ;
                  // The origin code is "A" followed by the id, trimmed from an 8-wide field. For
                  // example, id 1234 gives "A1234". It is passed by reference to garnorex329 with this
                  // instance's context, so that work runs inside the same transaction that cleanup
                  // later commits.
                  AV16VncCodOrigem = "A" + StringUtil.Trim( StringUtil.Str( AV9NroEntid, 8, 0));
                  new garnorex329(context ).execute( ref  AV16VncCodOrigem) ;
               }
               // AU first reads T0038 for the number. Only if that row exists are T0047 rows,
               // T0041 rows with DenEntSeqE 1, and finally the T0038 row itself deleted, using the
               // AutNro read from the row.
               if ( StringUtil.StrCmp(AV13TipEntid, "AU") == 0 )
               {
                  /* Using cursor P001013 */
                  pr_default.execute(11, new Object[] {AV9NroEntid});
                  while ( (pr_default.getStatus(11) != 101) )
                  {
                     A41AutNro = P001013_A41AutNro[0];
                     A386AutNom = P001013_A386AutNom[0];
                     /* Using cursor P001014 */
                     pr_default.execute(12, new Object[] {A41AutNro});
                     pr_default.close(12);
                     dsDefault.SmartCacheProvider.SetUpdated("T0047") ;
                     /* Using cursor P001015 */
                     pr_default.execute(13, new Object[] {A41AutNro});
                     pr_default.close(13);
                     dsDefault.SmartCacheProvider.SetUpdated("T0041") ;
                     /* Using cursor P001016 */
                     pr_default.execute(14, new Object[] {A41AutNro});
                     pr_default.close(14);
                     dsDefault.SmartCacheProvider.SetUpdated("T0038") ;
                     // The break limits the deletes to one pass, even though the select could in
                     // principle return several rows.
                     if (true) break;
                  }
                  pr_default.close(11);
               }
               // PC deletes only when T0014 has the number. It removes the T0014 row and then
               // T0032 rows with DenEntSeqE 3. The T0032 cursor declares its parameter with a
               // width of 8.
               if ( StringUtil.StrCmp(AV13TipEntid, "PC") == 0 )
               {
                  /* Using cursor P001017 */
                  pr_default.execute(15, new Object[] {AV9NroEntid});
                  while ( (pr_default.getStatus(15) != 101) )
                  {
                     A45PchNro = P001017_A45PchNro[0];
                     A465PchDes = P001017_A465PchDes[0];
                     /* Using cursor P001018 */
                     pr_default.execute(16, new Object[] {A45PchNro});
                     pr_default.close(16);
                     dsDefault.SmartCacheProvider.SetUpdated("T0014") ;
                     /* Using cursor P001019 */
                     pr_default.execute(17, new Object[] {A45PchNro});
                     pr_default.close(17);
                     dsDefault.SmartCacheProvider.SetUpdated("T0032") ;
                     if (true) break;
                  }
                  pr_default.close(15);
               }
               // LP deletes T0046 rows by LpuCod directly, without checking that a row exists
               // first.
               if ( StringUtil.StrCmp(AV13TipEntid, "LP") == 0 )
               {
                  /* Using cursor P001020 */
                  pr_default.execute(18, new Object[] {AV9NroEntid});
                  pr_default.close(18);
                  dsDefault.SmartCacheProvider.SetUpdated("T0046") ;
               }
               // ED deletes pet002 rows by EdiNro directly.
               if ( StringUtil.StrCmp(AV13TipEntid, "ED") == 0 )
               {
                  /* Using cursor P001021 */
                  pr_default.execute(19, new Object[] {AV9NroEntid});
                  pr_default.close(19);
                  dsDefault.SmartCacheProvider.SetUpdated("pet002") ;
               }
               // FU exists only in the delete branch. It removes T0040 rows whose FueNro equals
               // the entity number.
               if ( StringUtil.StrCmp(AV13TipEntid, "FU") == 0 )
               {
                  /* Using cursor P001022 */
                  pr_default.execute(20, new Object[] {AV9NroEntid});
                  pr_default.close(20);
                  dsDefault.SmartCacheProvider.SetUpdated("T0040") ;
               }
               // The entity number is zeroed for every call with this function code, even when the
               // type matched none of the cases. The zero reaches the caller through the reference
               // argument.
               AV9NroEntid = 0;
            }
            // cleanup is reached on every path out of executePrivate, so each run commits and ends
            // here.
            cleanup();
         }

         /// <summary>
         /// Commits the data stores, closes cursors, and exits. Connections are closed only for a
         /// standalone instance, because a nested instance shares them with its caller.
         /// </summary>
         public override void cleanup( )
         {
            // The commit is named after this procedure. For a nested instance it commits on the
            // shared context, including garnorex329's changes.
            context.CommitDataStores("garnorex225",pr_default);
            CloseOpenCursors();
            // A nested instance leaves the connections open, since they belong to the caller's
            // context.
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
         /// Allocates a one-element array for each column that a select cursor reads and registers
         /// them with a new provider. Every later fetch writes into slot 0 of these same arrays.
         /// </summary>
         public override void initialize( )
         {
            scmdbuf = "";
            P00102_A41AutNro = new int[1] ;
            P00102_A456DauTipResp = new string[] {""} ;
            P00102_A5DocNro = new int[1] ;
            P00102_A40DauNroSequ = new short[1] ;
            A456DauTipResp = "";
            P00103_A104DenCodEnti = new int[1] ;
            P00103_A102DenTipEnti = new string[] {""} ;
            P00103_A5DocNro = new int[1] ;
            P00103_A22DvoNroVolu = new int[1] ;
            P00103_A101DarNroSequ = new short[1] ;
            P00103_A103DenNroSeqE = new short[1] ;
            A102DenTipEnti = "";
            P00104_A45PchNro = new int[1] ;
            P00104_A44DpcNroSeq = new short[1] ;
            P00104_A5DocNro = new int[1] ;
            P00105_A104DenCodEnti = new int[1] ;
            P00105_A102DenTipEnti = new string[] {""} ;
            P00105_A5DocNro = new int[1] ;
            P00105_A22DvoNroVolu = new int[1] ;
            P00105_A101DarNroSequ = new short[1] ;
            P00105_A103DenNroSeqE = new short[1] ;
            P00106_A6LpuCod = new int[1] ;
            P00106_A500DocDesL1Ti = new string[] {""} ;
            P00106_A5DocNro = new int[1] ;
            A500DocDesL1Ti = "";
            P00107_A43EdiNro = new int[1] ;
            P00107_A5DocNro = new int[1] ;
            AV11ScdCodEnti = "";
            P00108_A249ScdCodEnti = new string[] {""} ;
            P00108_A248ScdTipEnti = new string[] {""} ;
            P00108_A5DocNro = new int[1] ;
            P00108_A241CedNroItem = new int[1] ;
            P00108_A242CedNroArti = new short[1] ;
            P00108_A243CedNroSeqC = new short[1] ;
            P00108_A244CedNroRepC = new short[1] ;
            P00108_A245ScdNroAgru = new short[1] ;
            P00108_A246ScdNroSeqS = new short[1] ;
            P00108_A247ScdNroRepS = new short[1] ;
            A249ScdCodEnti = "";
            A248ScdTipEnti = "";
            AV16VncCodOrigem = "";
            P001013_A41AutNro = new int[1] ;
            P001013_A386AutNom = new string[] {""} ;
            A386AutNom = "";
            P001017_A45PchNro = new int[1] ;
            P001017_A465PchDes = new string[] {""} ;
            A465PchDes = "";
            // The outer array is indexed by cursor number. Entry k pairs with def[k] and with the
            // index passed to pr_default.execute. Each inner list follows the column order of that
            // SELECT and getResults. Delete cursors get empty entries so the positions still line
            // up.
            pr_default = new DataStoreProvider(context, new garnorex225__default(),
               new Object[][] {
                   new Object[] {
                  P00102_A41AutNro, P00102_A456DauTipResp, P00102_A5DocNro, P00102_A40DauNroSequ
                  }
                  , new Object[] {
                  P00103_A104DenCodEnti, P00103_A102DenTipEnti, P00103_A5DocNro, P00103_A22DvoNroVolu, P00103_A101DarNroSequ, P00103_A103DenNroSeqE
                  }
                  , new Object[] {
                  P00104_A45PchNro, P00104_A44DpcNroSeq, P00104_A5DocNro
                  }
                  , new Object[] {
                  P00105_A104DenCodEnti, P00105_A102DenTipEnti, P00105_A5DocNro, P00105_A22DvoNroVolu, P00105_A101DarNroSequ, P00105_A103DenNroSeqE
                  }
                  , new Object[] {
                  P00106_A6LpuCod, P00106_A500DocDesL1Ti, P00106_A5DocNro
                  }
                  , new Object[] {
                  P00107_A43EdiNro, P00107_A5DocNro
                  }
                  , new Object[] {
                  P00108_A249ScdCodEnti, P00108_A248ScdTipEnti, P00108_A5DocNro, P00108_A241CedNroItem, P00108_A242CedNroArti, P00108_A243CedNroSeqC, P00108_A244CedNroRepC, P00108_A245ScdNroAgru, P00108_A246ScdNroSeqS, P00108_A247ScdNroRepS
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
                  P001013_A41AutNro, P001013_A386AutNom
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  P001017_A45PchNro, P001017_A465PchDes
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
                  }
               }
            );
            // The context's error code starts each run at 0.
            context.Gx_err = 0;
         }

         /// <summary>
         /// The A fields hold the columns of the current fetched row, copied from the P buffers
         /// inside the loops in executePrivate.
         /// </summary>
         private short A40DauNroSequ ;
         private short A101DarNroSequ ;
         private short A103DenNroSeqE ;
         private short A44DpcNroSeq ;
         private short A242CedNroArti ;
         private short A243CedNroSeqC ;
         private short A244CedNroRepC ;
         private short A245ScdNroAgru ;
         private short A246ScdNroSeqS ;
         private short A247ScdNroRepS ;
         /// <summary>
         /// Entity number: input to every lookup and delete, and set to 0 after a delete run.
         /// </summary>
         private int AV9NroEntid ;
         /// <summary>
         /// Document number found by the check. It is returned unchanged when no row matches.
         /// </summary>
         private int AV8DocNro ;
         private int A41AutNro ;
         private int A5DocNro ;
         private int A104DenCodEnti ;
         private int A22DvoNroVolu ;
         private int A45PchNro ;
         private int A6LpuCod ;
         private int A43EdiNro ;
         private int A241CedNroItem ;
         /// <summary>
         /// Form type: "A" selects number-keyed lookups, "M" selects the PTC014 text-keyed lookup.
         /// </summary>
         private string AV10ParTipForm ;
         /// <summary>
         /// Entity type: chooses the lookup or delete case, and is also used as a filter value in
         /// cursors 1, 3 and 6.
         /// </summary>
         private string AV13TipEntid ;
         /// <summary>
         /// Function code: "VERIFICA" or "ELIMINA#" chooses the branch.
         /// </summary>
         private string AV14TipFuncao ;
         /// <summary>
         /// Found flag: set to "N" at the start of a check and to "S" when any lookup returns a
         /// row.
         /// </summary>
         private string AV12TemRegist ;
         private string scmdbuf ;
         private string A456DauTipResp ;
         private string A102DenTipEnti ;
         private string A500DocDesL1Ti ;
         /// <summary>
         /// Text form of the entity number, used only by the PTC014 lookup.
         /// </summary>
         private string AV11ScdCodEnti ;
         private string A249ScdCodEnti ;
         private string A248ScdTipEnti ;
         /// <summary>
         /// Origin code built from the entity number and passed to garnorex329.
         /// </summary>
         private string AV16VncCodOrigem ;
         private string A386AutNom ;
         private string A465PchDes ;
         /// <summary>
         /// Provider created in initialize that runs every cursor by index. It must exist before
         /// executePrivate is called.
         /// </summary>
         private IDataStoreProvider pr_default ;
         /// <summary>
         /// Fetch buffers. The provider and getResults write each column of the current row into
         /// slot 0 of these arrays.
         /// </summary>
         private int[] P00102_A41AutNro ;
         private string[] P00102_A456DauTipResp ;
         private int[] P00102_A5DocNro ;
         private short[] P00102_A40DauNroSequ ;
         private int[] P00103_A104DenCodEnti ;
         private string[] P00103_A102DenTipEnti ;
         private int[] P00103_A5DocNro ;
         private int[] P00103_A22DvoNroVolu ;
         private short[] P00103_A101DarNroSequ ;
         private short[] P00103_A103DenNroSeqE ;
         private int[] P00104_A45PchNro ;
         private short[] P00104_A44DpcNroSeq ;
         private int[] P00104_A5DocNro ;
         private int[] P00105_A104DenCodEnti ;
         private string[] P00105_A102DenTipEnti ;
         private int[] P00105_A5DocNro ;
         private int[] P00105_A22DvoNroVolu ;
         private short[] P00105_A101DarNroSequ ;
         private short[] P00105_A103DenNroSeqE ;
         private int[] P00106_A6LpuCod ;
         private string[] P00106_A500DocDesL1Ti ;
         private int[] P00106_A5DocNro ;
         private int[] P00107_A43EdiNro ;
         private int[] P00107_A5DocNro ;
         private string[] P00108_A249ScdCodEnti ;
         private string[] P00108_A248ScdTipEnti ;
         private int[] P00108_A5DocNro ;
         private int[] P00108_A241CedNroItem ;
         private short[] P00108_A242CedNroArti ;
         private short[] P00108_A243CedNroSeqC ;
         private short[] P00108_A244CedNroRepC ;
         private short[] P00108_A245ScdNroAgru ;
         private short[] P00108_A246ScdNroSeqS ;
         private short[] P00108_A247ScdNroRepS ;
         private int[] P001013_A41AutNro ;
         private string[] P001013_A386AutNom ;
         private int[] P001017_A45PchNro ;
         private string[] P001017_A465PchDes ;
         /// <summary>
         /// Default data store of the context. Its smart cache is told which tables the deletes
         /// changed.
         /// </summary>
         private IGxDataStore dsDefault ;
         private string aP0_ParTipForm ;
         private int aP1_NroEntid ;
         private string aP2_TipEntid ;
         private string aP3_TipFuncao ;
         private string aP4_TemRegist ;
         /// <summary>
         /// Passed by reference by executeUdp as the sixth argument. It starts at 0 and afterwards
         /// holds the last document number written back by execute.
         /// </summary>
         private int aP5_DocNro ;
      }

      /// <summary>
      /// Defines the SQL for each cursor index and copies fetched columns into the buffers
      /// registered by the main class.
      /// </summary>
      public class garnorex225__default : DataStoreHelperBase, IDataStoreHelper
      {
         /// <summary>
         /// Builds one cursor per definition, in the same order. Selects at indexes 0–6, 11 and 15
         /// are fetch cursors, and every other index is a DELETE update cursor.
         /// </summary>
         public ICursor[] getCursors( )
         {
            cursorDefinitions();
            return new Cursor[] {
             new ForEachCursor(def[0])
            ,new ForEachCursor(def[1])
            ,new ForEachCursor(def[2])
            ,new ForEachCursor(def[3])
            ,new ForEachCursor(def[4])
            ,new ForEachCursor(def[5])
            ,new ForEachCursor(def[6])
            ,new UpdateCursor(def[7])
            ,new UpdateCursor(def[8])
            ,new UpdateCursor(def[9])
            ,new UpdateCursor(def[10])
            ,new ForEachCursor(def[11])
            ,new UpdateCursor(def[12])
            ,new UpdateCursor(def[13])
            ,new UpdateCursor(def[14])
            ,new ForEachCursor(def[15])
            ,new UpdateCursor(def[16])
            ,new UpdateCursor(def[17])
            ,new UpdateCursor(def[18])
            ,new UpdateCursor(def[19])
            ,new UpdateCursor(def[20])
          };
      }

      /// <summary>
      /// Shared by every instance. It is built on the first call to cursorDefinitions and reused
      /// afterwards.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Each parameter list gives the name, type and width of the values, in the order
            // executePrivate passes them. For example, P00103 takes the entity type and then the
            // number, matching {AV13TipEntid, AV9NroEntid}.
            Object[] prmP00102;
            prmP00102 = new Object[] {
            new ParDef("AV9NroEntid",GXType.Int32,6,0)
            };
            Object[] prmP00103;
            prmP00103 = new Object[] {
            new ParDef("AV13TipEntid",GXType.Char,2,0) ,
            new ParDef("AV9NroEntid",GXType.Int32,6,0)
            };
            Object[] prmP00104;
            prmP00104 = new Object[] {
            new ParDef("AV9NroEntid",GXType.Int32,6,0)
            };
            Object[] prmP00105;
            prmP00105 = new Object[] {
            new ParDef("AV13TipEntid",GXType.Char,2,0) ,
            new ParDef("AV9NroEntid",GXType.Int32,6,0)
            };
            Object[] prmP00106;
            prmP00106 = new Object[] {
            new ParDef("AV9NroEntid",GXType.Int32,15,0)
            };
            Object[] prmP00107;
            prmP00107 = new Object[] {
            new ParDef("AV9NroEntid",GXType.Int32,6,0)
            };
            Object[] prmP00108;
            prmP00108 = new Object[] {
            new ParDef("AV13TipEntid",GXType.Char,2,0) ,
            new ParDef("AV11ScdCodEnti",GXType.Char,15,0)
            };
            Object[] prmP00109;
            prmP00109 = new Object[] {
            new ParDef("AV9NroEntid",GXType.Int32,6,0)
            };
            Object[] prmP001010;
            prmP001010 = new Object[] {
            new ParDef("AV9NroEntid",GXType.Int32,6,0)
            };
            Object[] prmP001011;
            prmP001011 = new Object[] {
            new ParDef("AV9NroEntid",GXType.Int32,6,0)
            };
            Object[] prmP001012;
            prmP001012 = new Object[] {
            new ParDef("AV9NroEntid",GXType.Int32,6,0)
            };
            Object[] prmP001013;
            prmP001013 = new Object[] {
            new ParDef("AV9NroEntid",GXType.Int32,6,0)
            };
            Object[] prmP001014;
            prmP001014 = new Object[] {
            new ParDef("AV9NroEntid",GXType.Int32,6,0)
            };
            Object[] prmP001015;
            prmP001015 = new Object[] {
            new ParDef("AV9NroEntid",GXType.Int32,6,0)
            };
            Object[] prmP001016;
            prmP001016 = new Object[] {
            new ParDef("AV9NroEntid",GXType.Int32,6,0)
            };
            Object[] prmP001017;
            prmP001017 = new Object[] {
            new ParDef("AV9NroEntid",GXType.Int32,6,0)
            };
            Object[] prmP001018;
            prmP001018 = new Object[] {
            new ParDef("AV9NroEntid",GXType.Int32,6,0)
            };
            Object[] prmP001019;
            prmP001019 = new Object[] {
            new ParDef("AV9NroEntid",GXType.Int32,8,0)
            };
            Object[] prmP001020;
            prmP001020 = new Object[] {
            new ParDef("AV9NroEntid",GXType.Int32,6,0)
            };
            Object[] prmP001021;
            prmP001021 = new Object[] {
            new ParDef("AV9NroEntid",GXType.Int32,6,0)
            };
            Object[] prmP001022;
            prmP001022 = new Object[] {
            new ParDef("AV9NroEntid",GXType.Int32,6,0)
            };
            // The ORDER BY of each select decides which row the first-row loops use. For example,
            // P00102 orders by AutNro and then DauNroSequ, so the row with the lowest DauNroSequ
            // supplies the document number. The DELETE texts fix some filters as literals, such as
            // 'AT' and DenEntSeqE 1 or 3.
            def = new CursorDef[] {
                new CursorDef("P00102", "SELECT T1.AutNro, T2.DauTipResp, T1.DocNro, T1.DauNroSequ FROM (T0045 T1 LEFT JOIN T0037 T2 ON T2.DauNroSequ = T1.DauNroSequ) WHERE T1.AutNro = :AV9NroEntid ORDER BY T1.AutNro, T1.DauNroSequ ",false, GxErrorMask.GX_NOMASK, false, this,prmP00102,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("P00103", "SELECT T1.DenCodEnti, T2.DenTipEnti, T1.DocNro, T1.DvoNroVolu, T1.DarNroSequ, T1.DenNroSeqE FROM ((T0039 T1 INNER JOIN T0036 T2 ON T2.DenEntSeqE = T1.DenEntSeqE) LEFT JOIN T0038 T3 ON T3.AutNro = T1.DvoNroVolu) WHERE (T2.DenTipEnti = ( :AV13TipEntid)) AND (T1.DenCodEnti = :AV9NroEntid) ORDER BY T1.DvoNroVolu, T1.DarNroSequ, T1.DenNroSeqE, T1.DenCodEnti, T2.DenTipEnti ",false, GxErrorMask.GX_NOMASK, false, this,prmP00103,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("P00104", "SELECT T1.PchNro, T1.DpcNroSeq, T1.DocNro FROM (T0029 T1 LEFT JOIN T0027 T2 ON T2.DpcNroSeq = T1.DpcNroSeq) WHERE T1.PchNro = :AV9NroEntid ORDER BY T1.PchNro, T1.DpcNroSeq ",false, GxErrorMask.GX_NOMASK, false, this,prmP00104,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("P00105", "SELECT T1.DenCodEnti, T2.DenTipEnti, T1.DocNro, T1.DvoNroVolu, T1.DarNroSequ, T1.DenNroSeqE FROM ((T0039 T1 INNER JOIN T0036 T2 ON T2.DenEntSeqE = T1.DenEntSeqE) LEFT JOIN T0014 T3 ON T3.PchNro = T1.DvoNroVolu) WHERE (T2.DenTipEnti = ( :AV13TipEntid)) AND (T1.DenCodEnti = :AV9NroEntid) ORDER BY T1.DvoNroVolu, T1.DarNroSequ, T1.DenNroSeqE, T1.DenCodEnti, T2.DenTipEnti ",false, GxErrorMask.GX_NOMASK, false, this,prmP00105,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("P00106", "SELECT T1.LpuCod, T2.DocDesL1Ti, T1.DocNro FROM (T0044 T1 LEFT JOIN T0028 T2 ON T2.DocSeqTip = T1.DocSeqTip) WHERE T1.LpuCod = :AV9NroEntid ORDER BY T1.LpuCod, T1.DocSeqTip ",false, GxErrorMask.GX_NOMASK, false, this,prmP00106,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("P00107", "SELECT T1.EdiNro, T1.DocNro FROM (MAT017 T1 LEFT JOIN ETP002 T2 ON T2.EdiNro = T1.EdiNro) WHERE T1.EdiNro = :AV9NroEntid ORDER BY T1.EdiNro, T1.ESeNro ",false, GxErrorMask.GX_NOMASK, false, this,prmP00107,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("P00108", "SELECT T1.ScdCodEnti, T1.ScdTipEnti, T1.DocNro, T1.CedNroItem, T1.CedNroArti, T1.CedNroSeqC, T1.CedNroRepC, T1.ScdNroAgru, T1.ScdNroSeqS, T1.ScdNroRepS FROM (PTC014 T1 LEFT JOIN PTC011 T2 ON T2.CedNroItem = T1.CedNroItem AND T2.CedNroArti = T1.CedNroArti AND T2.CedNroSeqC = T1.CedNroSeqC AND T2.CedNroRepC = T1.CedNroRepC) WHERE (T1.ScdTipEnti = ( :AV13TipEntid)) AND (T1.ScdCodEnti = ( :AV11ScdCodEnti)) ORDER BY T1.ScdTipEnti, T1.ScdCodEnti ",false, GxErrorMask.GX_NOMASK, false, this,prmP00108,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("P00109", "DELETE FROM MAT014  WHERE DauTipEnti = 'AT' AND DauNroSequ = :AV9NroEntid", GxErrorMask.GX_NOMASK,prmP00109)
                ,new CursorDef("P001010", "DELETE FROM MAT015  WHERE DvoTipEnti = 'AT' AND DvoNroVolu = :AV9NroEntid", GxErrorMask.GX_NOMASK,prmP001010)
                ,new CursorDef("P001011", "DELETE FROM MAT016  WHERE DpcTipEnti = 'AT' AND DpcNroSeq = :AV9NroEntid", GxErrorMask.GX_NOMASK,prmP001011)
                ,new CursorDef("P001012", "DELETE FROM MAT013  WHERE autTipEnti = 'AT' AND AutNro = :AV9NroEntid", GxErrorMask.GX_NOMASK,prmP001012)
                ,new CursorDef("P001013", "SELECT AutNro, AutNom FROM T0038 WHERE AutNro = :AV9NroEntid ORDER BY AutNro ",false, GxErrorMask.GX_NOMASK, false, this,prmP001013,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("P001014", "DELETE FROM T0047  WHERE AutNro = :AV9NroEntid", GxErrorMask.GX_NOMASK,prmP001014)
                ,new CursorDef("P001015", "DELETE FROM T0041  WHERE DenEntSeqE = 1 AND DenCodEnti = :AV9NroEntid", GxErrorMask.GX_NOMASK,prmP001015)
                ,new CursorDef("P001016", "DELETE FROM T0038  WHERE AutNro = :AV9NroEntid", GxErrorMask.GX_NOMASK,prmP001016)
                ,new CursorDef("P001017", "SELECT PchNro, PchDes FROM T0014 WHERE PchNro = :AV9NroEntid ORDER BY PchNro ",false, GxErrorMask.GX_NOMASK, false, this,prmP001017,100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("P001018", "DELETE FROM T0014  WHERE PchNro = :AV9NroEntid", GxErrorMask.GX_NOMASK,prmP001018)
                ,new CursorDef("P001019", "DELETE FROM T0032  WHERE DenEntSeqE = 3 AND DenCodEnti = :AV9NroEntid", GxErrorMask.GX_NOMASK,prmP001019)
                ,new CursorDef("P001020", "DELETE FROM T0046  WHERE LpuCod = :AV9NroEntid", GxErrorMask.GX_NOMASK,prmP001020)
                ,new CursorDef("P001021", "DELETE FROM pet002  WHERE EdiNro = :AV9NroEntid", GxErrorMask.GX_NOMASK,prmP001021)
                ,new CursorDef("P001022", "DELETE FROM T0040  WHERE FueNro = :AV9NroEntid", GxErrorMask.GX_NOMASK,prmP001022)
             };
          }
       }

       /// <summary>
       /// Copies the current row of a select cursor into slot 0 of its buffers, reading columns by
       /// 1-based position. For a cursor index not listed here, nothing is copied.
       /// </summary>
       public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
       {
          switch ( cursor )
          {
                // The column order matches P00102's select list: AutNro, DauTipResp, DocNro and
                // DauNroSequ.
                case 0 :
                   ((int[]) buf[0])[0] = rslt.getInt(1);
                   ((string[]) buf[1])[0] = rslt.getVarchar(2);
                   ((int[]) buf[2])[0] = rslt.getInt(3);
                   ((short[]) buf[3])[0] = rslt.getShort(4);
                   break;
                // Cursors 1 and 3 share one layout. The entity type is read with a width of 1.
                case 1 :
                   ((int[]) buf[0])[0] = rslt.getInt(1);
                   ((string[]) buf[1])[0] = rslt.getString(2, 1);
                   ((int[]) buf[2])[0] = rslt.getInt(3);
                   ((int[]) buf[3])[0] = rslt.getInt(4);
                   ((short[]) buf[4])[0] = rslt.getShort(5);
                   ((short[]) buf[5])[0] = rslt.getShort(6);
                   break;
                case 2 :
                   ((int[]) buf[0])[0] = rslt.getInt(1);
                   ((short[]) buf[1])[0] = rslt.getShort(2);
                   ((int[]) buf[2])[0] = rslt.getInt(3);
                   break;
                case 3 :
                   ((int[]) buf[0])[0] = rslt.getInt(1);
                   ((string[]) buf[1])[0] = rslt.getString(2, 1);
                   ((int[]) buf[2])[0] = rslt.getInt(3);
                   ((int[]) buf[3])[0] = rslt.getInt(4);
                   ((short[]) buf[4])[0] = rslt.getShort(5);
                   ((short[]) buf[5])[0] = rslt.getShort(6);
                   break;
                case 4 :
                   ((int[]) buf[0])[0] = rslt.getInt(1);
                   ((string[]) buf[1])[0] = rslt.getVarchar(2);
                   ((int[]) buf[2])[0] = rslt.getInt(3);
                   break;
                case 5 :
                   ((int[]) buf[0])[0] = rslt.getInt(1);
                   ((int[]) buf[1])[0] = rslt.getInt(2);
                   break;
                // Reads the PTC014 text code at width 15 and the type at width 2, the same widths
                // as cursor 6's parameters.
                case 6 :
                   ((string[]) buf[0])[0] = rslt.getString(1, 15);
                   ((string[]) buf[1])[0] = rslt.getString(2, 2);
                   ((int[]) buf[2])[0] = rslt.getInt(3);
                   ((int[]) buf[3])[0] = rslt.getInt(4);
                   ((short[]) buf[4])[0] = rslt.getShort(5);
                   ((short[]) buf[5])[0] = rslt.getShort(6);
                   ((short[]) buf[6])[0] = rslt.getShort(7);
                   ((short[]) buf[7])[0] = rslt.getShort(8);
                   ((short[]) buf[8])[0] = rslt.getShort(9);
                   ((short[]) buf[9])[0] = rslt.getShort(10);
                   break;
                // Author number and a name read at width 40. The delete loop only needs the
                // number.
                case 11 :
                   ((int[]) buf[0])[0] = rslt.getInt(1);
                   ((string[]) buf[1])[0] = rslt.getString(2, 40);
                   break;
                // PchNro and a description read at width 50. The PC delete loop only needs the
                // number.
                case 15 :
                   ((int[]) buf[0])[0] = rslt.getInt(1);
                   ((string[]) buf[1])[0] = rslt.getString(2, 50);
                   break;
          }
       }

    }

 }
