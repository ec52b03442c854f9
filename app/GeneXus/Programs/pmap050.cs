/*
 * Links an AtdNro to the words found in its subfield values. When the function code is "MUDAR",
 * statement 0 runs first with that number. Cursor 1 reads each subfield row, and cursor 2 supplies
 * its first matching row. Values flagged for this are wrapped into 250-character lines, and
 * pimp039 and garnorex108 turn each line into a word table. S1147 then finds or creates each word
 * under type "N", using garnorex109 and garnorex113 for new words, and inserts any missing link.
 * cleanup commits at the end.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System;
namespace GeneXus.Programs
{
   public class pmap050 : GXProcedure
   {
      /// <summary>
      /// Standalone use with its own context; IsMain lets cleanup close the connections after the
      /// commit.
      /// </summary>
      public pmap050( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Nested use with the caller's context. cleanup still commits the data stores but leaves the
      /// connections open.
      /// </summary>
      public pmap050( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Gera vinculo entre palavras e sub-campos /
      /// historico-campos e plano de recuperação.
      /// </summary>
      public void execute( ref int aP0_AtdNro ,
                           ref string aP1_TipFuncao )
      {
         this.AV14AtdNro = aP0_AtdNro;
         this.AV22TipFuncao = aP1_TipFuncao;
         initialize();
         executePrivate();
         aP0_AtdNro=this.AV14AtdNro;
         aP1_TipFuncao=this.AV22TipFuncao;
      }

      /// <summary>
      /// The function code is taken from the aP1_TipFuncao field rather than from a parameter. It
      /// is returned after the run.
      /// </summary>
      public string executeUdp( ref int aP0_AtdNro )
      {
         this.AV14AtdNro = aP0_AtdNro;
         this.AV22TipFuncao = aP1_TipFuncao;
         initialize();
         executePrivate();
         aP0_AtdNro=this.AV14AtdNro;
         aP1_TipFuncao=this.AV22TipFuncao;
         return AV22TipFuncao ;
      }

      /// <summary>
      /// Runs on a pool thread with a fresh instance and its own context. The ref parameters
      /// receive this instance's fields, not anything the worker produced.
      /// </summary>
      public void executeSubmit( ref int aP0_AtdNro ,
                                 ref string aP1_TipFuncao )
      {
         pmap050 objpmap050;
         objpmap050 = new pmap050();
         objpmap050.AV14AtdNro = aP0_AtdNro;
         objpmap050.AV22TipFuncao = aP1_TipFuncao;
         objpmap050.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objpmap050.executePrivateCatch ) );
         aP0_AtdNro=this.AV14AtdNro;
         aP1_TipFuncao=this.AV22TipFuncao;
      }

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
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      private void executePrivate( )
      {
         // Every word is looked up and created under type code "N". It is set here because
         // initialize, which runs before this, clears it to empty.
         AV15PlrTip = "N";
         // StrCmp needs an exact "MUDAR" for statement 0 to run. Statement 0 has no result
         // buffers, and it is closed before cursor 1 opens.
         if ( StringUtil.StrCmp(AV22TipFuncao, "MUDAR") == 0 )
         {
            pr_default.execute(0, new Object[] {AV14AtdNro});
            pr_default.close(0);
         }
         /* Using cursor P00N33 */
         pr_default.execute(1, new Object[] {AV14AtdNro});
         // Outer loop over the subfield rows of this AtdNro. It advances through readNext(1) at
         // the bottom, after the inner cursor is closed.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A759SatValSubc = P00N33_A759SatValSubc[0];
            A757SatNroSeqS = P00N33_A757SatNroSeqS[0];
            A90CatNroSeqC = P00N33_A90CatNroSeqC[0];
            A63AtdNro = P00N33_A63AtdNro[0];
            A89CatNroRepC = P00N33_A89CatNroRepC[0];
            A756SatNroRepS = P00N33_A756SatNroRepS[0];
            /* Using cursor P00N34 */
            pr_default.execute(2, new Object[] {A90CatNroSeqC, A757SatNroSeqS});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A202DicNroSequ = P00N34_A202DicNroSequ[0];
               A216DisNroSequ = P00N34_A216DisNroSequ[0];
               A203DicTipMate = P00N34_A203DicTipMate[0];
               A214DisNomSubc = P00N34_A214DisNomSubc[0];
               A211DisIndRecu = P00N34_A211DisIndRecu[0];
               A200DicNroEtiq = P00N34_A200DicNroEtiq[0];
               A217DisTipEnti = P00N34_A217DisTipEnti[0];
               A200DicNroEtiq = P00N34_A200DicNroEtiq[0];
               // Only rows flagged "S" produce words; any other row falls straight through to the
               // break.
               if ( StringUtil.StrCmp(A211DisIndRecu, "S") == 0 )
               {
                  AV16TextoAux = " ";
                  AV23DicNroEtiq = A200DicNroEtiq;
                  // "NU" values are used as they stand, and "AT" values are first passed through
                  // pmap097. For any other entity type, AV38SatValSubcampo keeps what it held
                  // before: the value from an earlier row, or empty on the first.
                  if ( StringUtil.StrCmp(A217DisTipEnti, "NU") == 0 )
                  {
                     AV38SatValSubcampo = A759SatValSubc;
                  }
                  else if ( StringUtil.StrCmp(A217DisTipEnti, "AT") == 0 )
                  {
                     AV38SatValSubcampo = A759SatValSubc;
                     new pmap097(context ).execute( ref  AV38SatValSubcampo) ;
                  }
                  // The value is wrapped at 250 characters. If it needs three wrapped lines,
                  // AV31QtdLinhas is 3 and j runs 1, 2, 3, each line handled separately.
                  AV31QtdLinhas = (short)(LVCharUtil.LinesWrap( AV38SatValSubcampo, 250));
                  AV19j = 1;
                  while ( AV19j <= AV31QtdLinhas )
                  {
                     AV16TextoAux = LVCharUtil.GetLineWrap( AV38SatValSubcampo, (int)(AV19j), 250);
                     // GXt_char1 is seeded with the line and then receives pimp039's output, which
                     // becomes the text given to garnorex108.
                     GXt_char1 = AV16TextoAux;
                     // The line goes through pimp039 and then garnorex108. garnorex108 fills AV8TabPalavra
                     // and sets AV10QtdPalavra for that line.
                     new pimp039(context ).execute(  AV16TextoAux, out  GXt_char1) ;
                     AV16TextoAux = GXt_char1;
                     new GeneXus.Programs.garnorex108(context ).execute( ref  AV16TextoAux, ref  AV8TabPalavra, ref  AV37TabTermoExato, ref  AV10QtdPalavra) ;
                     /* Execute user subroutine: 'INSERENOVASPALAVRAS' */
                     S1147 ();
                     // If the subroutine signals a return, the inner cursor is closed and cleanup
                     // commits before leaving.
                     if ( returnInSub )
                     {
                        pr_default.close(2);
                        cleanup();
                        return;
                     }
                     AV19j = (long)(AV19j+1);
                  }
               }
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(2);
            pr_default.readNext(1);
         }
         pr_default.close(1);
         cleanup();
      }

      /// <summary>
      /// For each word garnorex108 produced for the current line, looks the word up under type
      /// AV15PlrTip and gives it a number. An existing word keeps its number; a new word gets one
      /// from garnorex109 and is stored through garnorex113. The subroutine then inserts the link
      /// between AV14AtdNro and that number unless the link already exists.
      /// </summary>
      protected void S1147( )
      {
         /* 'INSERENOVASPALAVRAS' Routine */
         AV9i = 1;
         // AV9i is 1-based, so entry AV9i-1 of the table is read. For example, a count of 3 reads
         // entries 0, 1 and 2.
         while ( AV9i <= AV10QtdPalavra )
         {
            AV11PlrDes = AV8TabPalavra[AV9i-1];
            // Blank entries are skipped, including the empty strings that initialize put in every
            // slot.
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV11PlrDes)) ) )
            {
               AV12JaExiste = "N";
               /* Using cursor P00N35 */
               pr_default.execute(3, new Object[] {AV11PlrDes, AV15PlrTip});
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A682PlrTip = P00N35_A682PlrTip[0];
                  A679PlrDes = P00N35_A679PlrDes[0];
                  A681PlrNro = P00N35_A681PlrNro[0];
                  AV12JaExiste = "S";
                  AV13PlrNro = A681PlrNro;
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               pr_default.close(3);
               if ( StringUtil.StrCmp(AV12JaExiste, "N") == 0 )
               {
                  // A new word gets the next number from garnorex109 and is stored by garnorex113. Both
                  // calls share AV13PlrNro, so they must run in this order.
                  new GeneXus.Programs.garnorex109(context ).execute( ref  AV15PlrTip, ref  AV13PlrNro) ;
                  new GeneXus.Programs.garnorex113(context ).execute( ref  AV15PlrTip, ref  AV13PlrNro, ref  AV11PlrDes) ;
               }
               // AV13PlrNro now holds either the existing number or the new one. The flag is reset
               // so that it reflects only the link check.
               AV12JaExiste = "N";
               /* Using cursor P00N36 */
               pr_default.execute(4, new Object[] {AV14AtdNro, AV13PlrNro});
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A681PlrNro = P00N36_A681PlrNro[0];
                  A63AtdNro = P00N36_A63AtdNro[0];
                  AV12JaExiste = "S";
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               pr_default.close(4);
               if ( StringUtil.StrCmp(AV12JaExiste, "N") == 0 )
               {
                  A63AtdNro = AV14AtdNro;
                  A681PlrNro = AV13PlrNro;
                  // Inserts the link from the A fields just copied from the variables; statement 5
                  // has no result buffers.
                  pr_default.execute(5, new Object[] {A63AtdNro, A681PlrNro});
                  pr_default.close(5);
                  // Status 1 after the insert sets Gx_err to 1 with the GXM_noupdate message. Any
                  // other status clears the error, and processing continues either way.
                  if ( (pr_default.getStatus(5) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = context.GetMessage( "GXM_noupdate");
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
               }
            }
            AV9i = (short)(AV9i+1);
         }
      }

      protected void cleanup( )
      {
         // Commits under "PMap050" before the cursors are closed. This happens whether the
         // instance owns its context or shares the caller's.
         context.CommitDataStores( "PMap050");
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
         AV15PlrTip = "";
         scmdbuf = "";
         P00N33_A759SatValSubc = new string[] {""} ;
         P00N33_A757SatNroSeqS = new short[1] ;
         P00N33_A90CatNroSeqC = new short[1] ;
         P00N33_A63AtdNro = new int[1] ;
         P00N33_A89CatNroRepC = new short[1] ;
         P00N33_A756SatNroRepS = new short[1] ;
         A759SatValSubc = "";
         P00N34_A202DicNroSequ = new short[1] ;
         P00N34_A216DisNroSequ = new short[1] ;
         P00N34_A203DicTipMate = new string[] {""} ;
         P00N34_A214DisNomSubc = new string[] {""} ;
         P00N34_A211DisIndRecu = new string[] {""} ;
         P00N34_A200DicNroEtiq = new string[] {""} ;
         P00N34_A217DisTipEnti = new string[] {""} ;
         A203DicTipMate = "";
         A214DisNomSubc = "";
         A211DisIndRecu = "";
         A200DicNroEtiq = "";
         A217DisTipEnti = "";
         AV16TextoAux = "";
         AV23DicNroEtiq = "";
         AV38SatValSubcampo = "";
         GXt_char1 = "";
         // Both tables hold 150 entries. garnorex108 is expected to put no more than that in them.
         AV8TabPalavra = new string[150] ;
         // Every slot is filled with an empty string, so slots that garnorex108 leaves unset hold
         // empty strings rather than null.
         GX_I = 1;
         while ( GX_I <= 150 )
         {
            AV8TabPalavra[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV37TabTermoExato = new string[150] ;
         GX_I = 1;
         while ( GX_I <= 150 )
         {
            AV37TabTermoExato[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV11PlrDes = "";
         AV12JaExiste = "";
         P00N35_A682PlrTip = new string[] {""} ;
         P00N35_A679PlrDes = new string[] {""} ;
         P00N35_A681PlrNro = new int[1] ;
         A682PlrTip = "";
         A679PlrDes = "";
         P00N36_A681PlrNro = new int[1] ;
         P00N36_A63AtdNro = new int[1] ;
         Gx_emsg = "";
         // The six buffer groups map by index to statements 0 to 5. Groups 0 and 5 are empty
         // because those statements return no columns.
         pr_default = new DataStoreProvider(context, new pmap050__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               P00N33_A759SatValSubc, P00N33_A757SatNroSeqS, P00N33_A90CatNroSeqC, P00N33_A63AtdNro, P00N33_A89CatNroRepC, P00N33_A756SatNroRepS
               }
               , new Object[] {
               P00N34_A202DicNroSequ, P00N34_A216DisNroSequ, P00N34_A203DicTipMate, P00N34_A214DisNomSubc, P00N34_A211DisIndRecu, P00N34_A200DicNroEtiq, P00N34_A217DisTipEnti
               }
               , new Object[] {
               P00N35_A682PlrTip, P00N35_A679PlrDes, P00N35_A681PlrNro
               }
               , new Object[] {
               P00N36_A681PlrNro, P00N36_A63AtdNro
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short A757SatNroSeqS ;
      private short A90CatNroSeqC ;
      private short A89CatNroRepC ;
      private short A756SatNroRepS ;
      private short A202DicNroSequ ;
      private short A216DisNroSequ ;
      private short AV31QtdLinhas ;
      /// <summary>
      /// Number of words garnorex108 reported for the current line. S1147 reads AV8TabPalavra
      /// entries 1 to this count.
      /// </summary>
      private short AV10QtdPalavra ;
      private short AV9i ;
      private int AV14AtdNro ;
      private int A63AtdNro ;
      private int A681PlrNro ;
      /// <summary>
      /// Shared between the word lookup, garnorex109, garnorex113 and the link check, so it must be
      /// set before the link lookup runs.
      /// </summary>
      private int AV13PlrNro ;
      private int GX_INS138 ;
      private int GX_I ;
      private long AV19j ;
      private string AV22TipFuncao ;
      private string AV15PlrTip ;
      private string scmdbuf ;
      private string A203DicTipMate ;
      private string A214DisNomSubc ;
      private string A211DisIndRecu ;
      private string A200DicNroEtiq ;
      private string A217DisTipEnti ;
      private string AV16TextoAux ;
      private string AV23DicNroEtiq ;
      private string GXt_char1 ;
      private string[] AV8TabPalavra ;
      private string[] AV37TabTermoExato ;
      private string AV11PlrDes ;
      private string AV12JaExiste ;
      private string A682PlrTip ;
      private string A679PlrDes ;
      private string Gx_emsg ;
      private bool returnInSub ;
      private string A759SatValSubc ;
      private string AV38SatValSubcampo ;
      private IGxDataStore dsDefault ;
      private int aP0_AtdNro ;
      private string aP1_TipFuncao ;
      private IDataStoreProvider pr_default ;
      private string[] P00N33_A759SatValSubc ;
      private short[] P00N33_A757SatNroSeqS ;
      private short[] P00N33_A90CatNroSeqC ;
      private int[] P00N33_A63AtdNro ;
      private short[] P00N33_A89CatNroRepC ;
      private short[] P00N33_A756SatNroRepS ;
      private short[] P00N34_A202DicNroSequ ;
      private short[] P00N34_A216DisNroSequ ;
      private string[] P00N34_A203DicTipMate ;
      private string[] P00N34_A214DisNomSubc ;
      private string[] P00N34_A211DisIndRecu ;
      private string[] P00N34_A200DicNroEtiq ;
      private string[] P00N34_A217DisTipEnti ;
      private string[] P00N35_A682PlrTip ;
      private string[] P00N35_A679PlrDes ;
      private int[] P00N35_A681PlrNro ;
      private int[] P00N36_A681PlrNro ;
      private int[] P00N36_A63AtdNro ;
   }

}
