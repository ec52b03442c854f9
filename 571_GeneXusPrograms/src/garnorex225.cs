/*
 * Checks whether an entity already has a linked document record, or runs the data statements tied
 * to an entity, depending on the function code passed in. A caller uses execute, executeUdp (which
 * returns the document number) or executeSubmit (background run). Each copies the ref parameters
 * into AV fields, calls initialize to build the cursor provider and then runs executePrivate. With
 * "VERIFICA", cursors chosen by form type and entity type set the flag to "S" and take the
 * document number of the first row found. With "ELIMINA#", the entity type's statements run, the
 * touched tables are flagged in the smart cache and the entity number is zeroed; cleanup then
 * commits.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
using System.Web.UI;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   /// <summary>
   /// A single run reads its inputs from the AV fields, works on them in executePrivate, and leaves
   /// its outputs in the same fields for the caller to copy back.
   /// </summary>
   public class garnorex225 : GXProcedure
   {
      /// <summary>
      /// A stand-alone instance gets its own context and loads its own data stores. IsMain is set
      /// to true, so cleanup also closes the connections.
      /// </summary>
      public garnorex225( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Runs inside a caller's context and shares its data stores. IsMain is false, so cleanup
      /// commits but leaves the caller's connections open.
      /// </summary>
      public garnorex225( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// All six parameters are in and out. TemRegist and DocNro carry the check result back, and
      /// NroEntid comes back as 0 after an "ELIMINA#" run.
      /// </summary>
      public void execute( ref String aP0_ParTipForm ,
                           ref int aP1_NroEntid ,
                           ref String aP2_TipEntid ,
                           ref String aP3_TipFuncao ,
                           ref String aP4_TemRegist ,
                           ref int aP5_DocNro )
      {
         this.AV10ParTipForm = aP0_ParTipForm;
         this.AV9NroEntid = aP1_NroEntid;
         this.AV13TipEntid = aP2_TipEntid;
         this.AV14TipFuncao = aP3_TipFuncao;
         this.AV12TemRegist = aP4_TemRegist;
         this.AV8DocNro = aP5_DocNro;
         // initialize must run before executePrivate, because it builds pr_default and the row
         // buffers that the cursors fill.
         initialize();
         executePrivate();
         // The values copied back are the ones executePrivate left in the AV fields. If no row
         // matched, DocNro keeps the value that was passed in.
         aP0_ParTipForm=this.AV10ParTipForm;
         aP1_NroEntid=this.AV9NroEntid;
         aP2_TipEntid=this.AV13TipEntid;
         aP3_TipFuncao=this.AV14TipFuncao;
         aP4_TemRegist=this.AV12TemRegist;
         aP5_DocNro=this.AV8DocNro;
      }

      /// <summary>
      /// The sixth argument is this instance's own aP5_DocNro field, not a caller value. The method
      /// returns AV8DocNro as it stands after the run.
      /// </summary>
      public int executeUdp( ref String aP0_ParTipForm ,
                             ref int aP1_NroEntid ,
                             ref String aP2_TipEntid ,
                             ref String aP3_TipFuncao ,
                             ref String aP4_TemRegist )
      {
         execute(ref aP0_ParTipForm, ref aP1_NroEntid, ref aP2_TipEntid, ref aP3_TipFuncao, ref aP4_TemRegist, ref aP5_DocNro);
         return AV8DocNro ;
      }

      public void executeSubmit( ref String aP0_ParTipForm ,
                                 ref int aP1_NroEntid ,
                                 ref String aP2_TipEntid ,
                                 ref String aP3_TipFuncao ,
                                 ref String aP4_TemRegist ,
                                 ref int aP5_DocNro )
      {
         // A separate instance is used so that the queued run has its own context and fields,
         // apart from the caller's. Its parameterless constructor makes it a main instance.
         garnorex225 objpabp225;
         objpabp225 = new garnorex225();
         objpabp225.AV10ParTipForm = aP0_ParTipForm;
         objpabp225.AV9NroEntid = aP1_NroEntid;
         objpabp225.AV13TipEntid = aP2_TipEntid;
         objpabp225.AV14TipFuncao = aP3_TipFuncao;
         objpabp225.AV12TemRegist = aP4_TemRegist;
         objpabp225.AV8DocNro = aP5_DocNro;
         // Copies the submit configuration from the caller's context into the new instance's
         // context before initialize builds the provider on it.
         objpabp225.context.SetSubmitInitialConfig(context);
         objpabp225.initialize();
         // PropagateCulture wraps the callback, and the queued instance is passed as the state
         // object that executePrivateCatch casts back.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpabp225);
         // These ref values come from this instance's fields, not from the queued one. They are
         // set before the background run finishes and do not carry its results.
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
      private void executePrivateCatch( Object stateInfo )
      {
         // If executePrivate throws, it never reaches its closing cleanup call, so no commit is
         // made for that run.
         try
         {
            ((garnorex225)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      private void executePrivate( )
      {
         // Only "VERIFICA" and "ELIMINA#" do anything. Any other function code goes straight to
         // cleanup.
         if ( StringUtil.StrCmp(AV14TipFuncao, "VERIFICA") == 0 )
         {
            // The flag starts at "N" and turns to "S" only when a cursor yields a row. AV8DocNro
            // is not reset, so with no match it keeps the input value.
            AV12TemRegist = "N";
            // Form "A" looks the entity up by its number across several entity types. Form "M"
            // looks it up by a text code built from the number.
            if ( StringUtil.StrCmp(AV10ParTipForm, "A") == 0 )
            {
               // For "AU", two cursors run in turn. If both find a row, the second one's document
               // number overwrites the first, while either one sets the flag to "S".
               if ( StringUtil.StrCmp(AV13TipEntid, "AU") == 0 )
               {
                  /* Using cursor P00102 */
                  pr_default.execute(0, new Object[] {AV9NroEntid});
                  // A status of 101 from the provider ends the loop. The break inside means at
                  // most the first row is used.
                  while ( (pr_default.getStatus(0) != 101) )
                  {
                     // Each cursor fills element 0 of its one-slot arrays with the current row,
                     // and the loop copies those values into the A fields.
                     A41AutNro = P00102_A41AutNro[0];
                     A456DauTipResp = P00102_A456DauTipResp[0];
                     A5DocNro = P00102_A5DocNro[0];
                     A40DauNroSequ = P00102_A40DauNroSequ[0];
                     AV12TemRegist = "S";
                     AV8DocNro = A5DocNro;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  // The cursor is closed whether or not a row was read, so its index can be
                  // executed again on a later call.
                  pr_default.close(0);
                  /* Using cursor P00103 */
                  pr_default.execute(1, new Object[] {AV13TipEntid, AV9NroEntid});
                  // This cursor is filtered by both the entity type and the entity number, unlike
                  // the number-only cursor above it.
                  while ( (pr_default.getStatus(1) != 101) )
                  {
                     A104DenCodEnti = P00103_A104DenCodEnti[0];
                     A102DenTipEnti = P00103_A102DenTipEnti[0];
                     A5DocNro = P00103_A5DocNro[0];
                     A22DvoNroVolu = P00103_A22DvoNroVolu[0];
                     A101DarNroSequ = P00103_A101DarNroSequ[0];
                     A103DenNroSeqE = P00103_A103DenNroSeqE[0];
                     AV12TemRegist = "S";
                     AV8DocNro = A5DocNro;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(1);
               }
               // "PC" follows the same two-cursor pattern as "AU". A hit in the second cursor
               // decides the returned document number.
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
                     AV8DocNro = A5DocNro;
                     /* Exiting from a For First loop. */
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
                     AV8DocNro = A5DocNro;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(3);
               }
               // "LP" and "ED" each use a single number-only cursor.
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
                     AV8DocNro = A5DocNro;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(4);
               }
               if ( StringUtil.StrCmp(AV13TipEntid, "ED") == 0 )
               {
                  /* Using cursor P00107 */
                  pr_default.execute(5, new Object[] {AV9NroEntid});
                  while ( (pr_default.getStatus(5) != 101) )
                  {
                     A43EdiNro = P00107_A43EdiNro[0];
                     A5DocNro = P00107_A5DocNro[0];
                     AV12TemRegist = "S";
                     AV8DocNro = A5DocNro;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(5);
               }
            }
            // The check for form "M" is separate from form "A", not an else branch. Any other form
            // value leaves the flag at "N".
            if ( StringUtil.StrCmp(AV10ParTipForm, "M") == 0 )
            {
               // The number is formatted 6 wide with no decimals and then trimmed of padding, for
               // example 1234 becomes "1234", to match a text code column.
               AV11ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV9NroEntid), 6, 0));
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
                  AV8DocNro = A5DocNro;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(6);
            }
         }
         else
         {
            // The same delete-style flow is keyed by entity type. More than one type block could
            // run only if the type matched several literals, which a single string cannot.
            if ( StringUtil.StrCmp(AV14TipFuncao, "ELIMINA#") == 0 )
            {
               // "AT" runs four statements with indexes 7 to 10, each keyed by the entity number.
               // After each one, the matching table name is marked as updated in the smart cache,
               // so cached reads of it are refreshed.
               if ( StringUtil.StrCmp(AV13TipEntid, "AT") == 0 )
               {
                  pr_default.execute(7, new Object[] {AV9NroEntid});
                  pr_default.close(7);
                  dsDefault.SmartCacheProvider.SetUpdated("MAT014") ;
                  pr_default.execute(8, new Object[] {AV9NroEntid});
                  pr_default.close(8);
                  dsDefault.SmartCacheProvider.SetUpdated("MAT015") ;
                  pr_default.execute(9, new Object[] {AV9NroEntid});
                  pr_default.close(9);
                  dsDefault.SmartCacheProvider.SetUpdated("MAT016") ;
                  pr_default.execute(10, new Object[] {AV9NroEntid});
                  pr_default.close(10);
                  dsDefault.SmartCacheProvider.SetUpdated("MAT013") ;
                  // The origin key for garnorex329 is "A" followed by the trimmed, 8-wide form of the
                  // code, e.g. 1234 becomes "A1234". It must match the way the links were keyed
                  // when they were written.
                  AV16VncCodOrigem = "A" + StringUtil.Trim( StringUtil.Str( (decimal)(AV9NroEntid), 8, 0));
                  // garnorex329 runs on the same context, so its work is committed together with these
                  // deletes by cleanup.
                  new garnorex329(context ).execute( ref  AV16VncCodOrigem) ;
               }
               if ( StringUtil.StrCmp(AV13TipEntid, "AU") == 0 )
               {
                  // The entity number is first read through cursor 11. The three follow-up
                  // statements use the key from that row, so if no row is found, none of them run.
                  pr_default.execute(11, new Object[] {AV9NroEntid});
                  while ( (pr_default.getStatus(11) != 101) )
                  {
                     A41AutNro = P001013_A41AutNro[0];
                     A386AutNom = P001013_A386AutNom[0];
                     // Statements 12 to 14 return no columns: their entries in the provider table
                     // are empty. Each is closed at once, and its table is flagged in the smart
                     // cache.
                     pr_default.execute(12, new Object[] {A41AutNro});
                     pr_default.close(12);
                     dsDefault.SmartCacheProvider.SetUpdated("T0047") ;
                     pr_default.execute(13, new Object[] {A41AutNro});
                     pr_default.close(13);
                     dsDefault.SmartCacheProvider.SetUpdated("T0041") ;
                     pr_default.execute(14, new Object[] {A41AutNro});
                     pr_default.close(14);
                     dsDefault.SmartCacheProvider.SetUpdated("T0038") ;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(11);
               }
               // "PC" works like "AU": it reads the row through cursor 15, then runs statements 16
               // and 17 keyed by that row's number.
               if ( StringUtil.StrCmp(AV13TipEntid, "PC") == 0 )
               {
                  pr_default.execute(15, new Object[] {AV9NroEntid});
                  while ( (pr_default.getStatus(15) != 101) )
                  {
                     A45PchNro = P001017_A45PchNro[0];
                     A465PchDes = P001017_A465PchDes[0];
                     pr_default.execute(16, new Object[] {A45PchNro});
                     pr_default.close(16);
                     dsDefault.SmartCacheProvider.SetUpdated("T0014") ;
                     pr_default.execute(17, new Object[] {A45PchNro});
                     pr_default.close(17);
                     dsDefault.SmartCacheProvider.SetUpdated("T0032") ;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(15);
               }
               // "LP", "ED" and "FU" each run one statement keyed directly by the entity number,
               // with no read first.
               if ( StringUtil.StrCmp(AV13TipEntid, "LP") == 0 )
               {
                  pr_default.execute(18, new Object[] {AV9NroEntid});
                  pr_default.close(18);
                  dsDefault.SmartCacheProvider.SetUpdated("T0046") ;
               }
               if ( StringUtil.StrCmp(AV13TipEntid, "ED") == 0 )
               {
                  pr_default.execute(19, new Object[] {AV9NroEntid});
                  pr_default.close(19);
                  dsDefault.SmartCacheProvider.SetUpdated("pet002") ;
               }
               if ( StringUtil.StrCmp(AV13TipEntid, "FU") == 0 )
               {
                  pr_default.execute(20, new Object[] {AV9NroEntid});
                  pr_default.close(20);
                  dsDefault.SmartCacheProvider.SetUpdated("T0040") ;
               }
               // This runs for every "ELIMINA#" call, even when the entity type matched no block.
               // The caller gets 0 back through aP1_NroEntid.
               AV9NroEntid = 0;
            }
         }
         // Every path through executePrivate ends here, so the check and the statements are
         // committed in the same step.
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits the pending work on the provider under this procedure's name. Any statements
         // run by garnorex329 on the shared context are included.
         context.CommitDataStores( "garnorex225",pr_default);
         CloseOpenCursors();
         // Only an instance that owns its context closes the connections. A nested instance leaves
         // them to its caller.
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
      /// Builds the per-cursor row buffers and then the provider that binds them. It must run
      /// before any pr_default call.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         // Every output buffer is a one-element array. Each fetch overwrites slot 0 with the
         // current row's column.
         P00102_A41AutNro = new int[1] ;
         P00102_A456DauTipResp = new String[] {""} ;
         P00102_A5DocNro = new int[1] ;
         P00102_A40DauNroSequ = new short[1] ;
         A456DauTipResp = "";
         P00103_A104DenCodEnti = new int[1] ;
         P00103_A102DenTipEnti = new String[] {""} ;
         P00103_A5DocNro = new int[1] ;
         P00103_A22DvoNroVolu = new int[1] ;
         P00103_A101DarNroSequ = new short[1] ;
         P00103_A103DenNroSeqE = new short[1] ;
         A102DenTipEnti = "";
         P00104_A45PchNro = new int[1] ;
         P00104_A44DpcNroSeq = new short[1] ;
         P00104_A5DocNro = new int[1] ;
         P00105_A104DenCodEnti = new int[1] ;
         P00105_A102DenTipEnti = new String[] {""} ;
         P00105_A5DocNro = new int[1] ;
         P00105_A22DvoNroVolu = new int[1] ;
         P00105_A101DarNroSequ = new short[1] ;
         P00105_A103DenNroSeqE = new short[1] ;
         P00106_A6LpuCod = new int[1] ;
         P00106_A500DocDesL1Ti = new String[] {""} ;
         P00106_A5DocNro = new int[1] ;
         A500DocDesL1Ti = "";
         P00107_A43EdiNro = new int[1] ;
         P00107_A5DocNro = new int[1] ;
         AV11ScdCodEnti = "";
         P00108_A249ScdCodEnti = new String[] {""} ;
         P00108_A248ScdTipEnti = new String[] {""} ;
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
         P001013_A386AutNom = new String[] {""} ;
         A386AutNom = "";
         P001017_A45PchNro = new int[1] ;
         P001017_A465PchDes = new String[] {""} ;
         A465PchDes = "";
         // The position of each inner array must match the cursor index used in execute(n). For
         // example, position 6 holds the ten P00108 columns read by cursor 6. The empty entries,
         // at indexes 7–10, 12–14 and 16–20, belong to statements that return no rows.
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
               P00108_A249ScdCodEnti, P00108_A248ScdTipEnti, P00108_A5DocNro, P00108_A241CedNroItem, P00108_A242CedNroArti, P00108_A243CedNroSeqC, P00108_A244CedNroRepC, P00108_A245ScdNroAgru,
               P00108_A246ScdNroSeqS, P00108_A247ScdNroRepS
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
         // Clears the context's error code before the run starts.
         context.Gx_err = 0;
      }

      private String scmdbuf ;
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
      /// The AV fields hold the procedure's parameters and working values. AV9NroEntid and
      /// AV8DocNro are both read and written during a run.
      /// </summary>
      private int AV9NroEntid ;
      private int AV8DocNro ;
      /// <summary>
      /// The A fields hold the columns of the row most recently read from a cursor. They are
      /// overwritten by each cursor that finds a row.
      /// </summary>
      private int A41AutNro ;
      private int A5DocNro ;
      private int A104DenCodEnti ;
      private int A22DvoNroVolu ;
      private int A45PchNro ;
      private int A6LpuCod ;
      private int A43EdiNro ;
      private int A241CedNroItem ;
      private String AV10ParTipForm ;
      private String AV13TipEntid ;
      private String AV14TipFuncao ;
      private String AV12TemRegist ;
      private String A456DauTipResp ;
      private String A102DenTipEnti ;
      private String A500DocDesL1Ti ;
      private String AV11ScdCodEnti ;
      private String A249ScdCodEnti ;
      private String A248ScdTipEnti ;
      /// <summary>
      /// Holds the origin key passed by ref to garnorex329 in the "AT" branch.
      /// </summary>
      private String AV16VncCodOrigem ;
      private String A386AutNom ;
      private String A465PchDes ;
      private IGxDataStore dsDefault ;
      private String aP0_ParTipForm ;
      private int aP1_NroEntid ;
      private String aP2_TipEntid ;
      private String aP3_TipFuncao ;
      private String aP4_TemRegist ;
      private int aP5_DocNro ;
      /// <summary>
      /// Created in initialize and used for every cursor and statement in executePrivate. It stays
      /// null until initialize runs.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// The P-prefixed arrays are the output buffers bound to cursors in initialize. The part of
      /// the name before the column tells which cursor fills each one.
      /// </summary>
      private int[] P00102_A41AutNro ;
      private String[] P00102_A456DauTipResp ;
      private int[] P00102_A5DocNro ;
      private short[] P00102_A40DauNroSequ ;
      private int[] P00103_A104DenCodEnti ;
      private String[] P00103_A102DenTipEnti ;
      private int[] P00103_A5DocNro ;
      private int[] P00103_A22DvoNroVolu ;
      private short[] P00103_A101DarNroSequ ;
      private short[] P00103_A103DenNroSeqE ;
      private int[] P00104_A45PchNro ;
      private short[] P00104_A44DpcNroSeq ;
      private int[] P00104_A5DocNro ;
      private int[] P00105_A104DenCodEnti ;
      private String[] P00105_A102DenTipEnti ;
      private int[] P00105_A5DocNro ;
      private int[] P00105_A22DvoNroVolu ;
      private short[] P00105_A101DarNroSequ ;
      private short[] P00105_A103DenNroSeqE ;
      private int[] P00106_A6LpuCod ;
      private String[] P00106_A500DocDesL1Ti ;
      private int[] P00106_A5DocNro ;
      private int[] P00107_A43EdiNro ;
      private int[] P00107_A5DocNro ;
      private String[] P00108_A249ScdCodEnti ;
      private String[] P00108_A248ScdTipEnti ;
      private int[] P00108_A5DocNro ;
      private int[] P00108_A241CedNroItem ;
      private short[] P00108_A242CedNroArti ;
      private short[] P00108_A243CedNroSeqC ;
      private short[] P00108_A244CedNroRepC ;
      private short[] P00108_A245ScdNroAgru ;
      private short[] P00108_A246ScdNroSeqS ;
      private short[] P00108_A247ScdNroRepS ;
      private int[] P001013_A41AutNro ;
      private String[] P001013_A386AutNom ;
      private int[] P001017_A45PchNro ;
      private String[] P001017_A465PchDes ;
   }

}
