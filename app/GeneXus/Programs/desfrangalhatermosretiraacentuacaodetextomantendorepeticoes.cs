using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
#if false // built from app/GeneXus/Programs/garnorex207.cs
	public class garnorex207 : GXProcedure
	{
      public garnorex207( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("EltaRix");
      }

      public garnorex207( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( ref String aP0_PlrDes ,
                           ref String aP1_PlrDesIgnorar ,
                           ref String aP2_PlrTip ,
                           ref String[] aP3_PlrChaves ,
                           ref short aP4_QtdPalaEnc ,
                           ref String aP5_IndEstourou )
      {
         this.AV11PlrDes = aP0_PlrDes;
         this.AV15PlrDesIgnorar = aP1_PlrDesIgnorar;
         this.AV13PlrTip = aP2_PlrTip;
         this.AV10PlrChaves = aP3_PlrChaves;
         this.AV14QtdPalaEnc = aP4_QtdPalaEnc;
         this.AV9IndEstourou = aP5_IndEstourou;
         initialize();
         executePrivate();
         aP0_PlrDes=this.AV11PlrDes;
         aP1_PlrDesIgnorar=this.AV15PlrDesIgnorar;
         aP2_PlrTip=this.AV13PlrTip;
         aP3_PlrChaves=this.AV10PlrChaves;
         aP4_QtdPalaEnc=this.AV14QtdPalaEnc;
         aP5_IndEstourou=this.AV9IndEstourou;
      }

      public String executeUdp( ref String aP0_PlrDes ,
                                ref String aP1_PlrDesIgnorar ,
                                ref String aP2_PlrTip ,
                                ref String[] aP3_PlrChaves ,
                                ref short aP4_QtdPalaEnc )
      {
         // The overflow flag is passed back only through this return value. The ref slot given to
         // execute is a field of this instance.
         execute(ref aP0_PlrDes, ref aP1_PlrDesIgnorar, ref aP2_PlrTip, ref aP3_PlrChaves, ref aP4_QtdPalaEnc, ref aP5_IndEstourou);
         return AV9IndEstourou ;
      }

      public void executeSubmit( ref String aP0_PlrDes ,
                                 ref String aP1_PlrDesIgnorar ,
                                 ref String aP2_PlrTip ,
                                 ref String[] aP3_PlrChaves ,
                                 ref short aP4_QtdPalaEnc ,
                                 ref String aP5_IndEstourou )
      {
         garnorex207 objpabp207;
         objpabp207 = new garnorex207();
         objpabp207.AV11PlrDes = aP0_PlrDes;
         objpabp207.AV15PlrDesIgnorar = aP1_PlrDesIgnorar;
         objpabp207.AV13PlrTip = aP2_PlrTip;
         objpabp207.AV10PlrChaves = aP3_PlrChaves;
         objpabp207.AV14QtdPalaEnc = aP4_QtdPalaEnc;
         objpabp207.AV9IndEstourou = aP5_IndEstourou;
         objpabp207.context.SetSubmitInitialConfig(context);
         objpabp207.initialize();
         // The worker instance runs on a thread-pool thread, so this method returns before the
         // work finishes. The values copied back below come from the worker, so the caller keeps
         // its key array.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpabp207);
         aP0_PlrDes=objpabp207.AV11PlrDes;
         aP1_PlrDesIgnorar=objpabp207.AV15PlrDesIgnorar;
         aP2_PlrTip=objpabp207.AV13PlrTip;
         aP3_PlrChaves=objpabp207.AV10PlrChaves;
         aP4_QtdPalaEnc=objpabp207.AV14QtdPalaEnc;
         aP5_IndEstourou=objpabp207.AV9IndEstourou;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((garnorex207)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is written to the event log and not rethrown, since an
            // exception left unhandled on a pool thread would end the whole process.
         }
      }

      private void executePrivate( )
      {
         // Prefixing "%" makes the LIKE pattern match the word anywhere in the description, not
         // just at its start. With "CASA" this becomes "%CASA", which is then padded to
         // "%CASA%%%..." below.
         AV12PlrDesAuxiliar = "%" + StringUtil.Trim( AV11PlrDes);
         AV9IndEstourou = "N";
         AV14QtdPalaEnc = 0;
         /* Using cursor P00GE2 */
         lV12PlrDesAuxiliar = StringUtil.PadR( StringUtil.RTrim( AV12PlrDesAuxiliar), 41, "%");
         // Parameter order must match the placeholders in P00GE2: type, pattern, then the
         // description to exclude. Rows whose PlrDes equals AV15PlrDesIgnorar are left out, so the
         // word itself is not counted as a match.
         pr_default.execute(0, new Object[] {AV13PlrTip, lV12PlrDesAuxiliar, AV15PlrDesIgnorar});
         // Status 101 marks the end of the result set. The loop reads one row per pass until that
         // status appears.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A85PlrDes = P00GE2_A85PlrDes[0];
            A83PlrTip = P00GE2_A83PlrTip[0];
            A84PlrNro = P00GE2_A84PlrNro[0];
            // At most 4,000 keys are stored. The caller's AV10PlrChaves array must hold at least
            // that many entries, because the code never checks its length.
            if ( AV14QtdPalaEnc < 4000 )
            {
               AV14QtdPalaEnc = (short)(AV14QtdPalaEnc+1);
               // The key is the one-character type followed by the number with no spaces. For
               // example, type "A" with number 123 gives "A123". Str formats the number to a width
               // of 7, so values longer than seven digits would not fit that width.
               AV8ChaveAux = A83PlrTip + StringUtil.Trim( StringUtil.Str( (decimal)(A84PlrNro), 7, 0));
               AV10PlrChaves[AV14QtdPalaEnc-1] = AV8ChaveAux;
            }
            else
            {
               // "S" means more rows matched than could be stored. The count stays at 4,000 and
               // the remaining rows are never read.
               AV9IndEstourou = "S";
               if (true) break;
            }
            pr_default.readNext(0);
         }
         // The cursor is closed on both exits, after the last row and after an overflow, before
         // cleanup releases the context.
         pr_default.close(0);
         this.cleanup();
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
         AV12PlrDesAuxiliar = "";
         lV12PlrDesAuxiliar = "";
         scmdbuf = "";
         P00GE2_A85PlrDes = new String[] {""} ;
         P00GE2_A83PlrTip = new String[] {""} ;
         P00GE2_A84PlrNro = new int[1] ;
         A85PlrDes = "";
         A83PlrTip = "";
         AV8ChaveAux = "";
         pr_default = new DataStoreProvider(context, new garnorex207__default(),
            new Object[][] {
                new Object[] {
               P00GE2_A85PlrDes, P00GE2_A83PlrTip, P00GE2_A84PlrNro
               }
            }
         );
         /* Execute Start event if defined. */
         context.Gx_err = 0;
      }

      private short AV14QtdPalaEnc ;
      private int A84PlrNro ;
      private String AV11PlrDes ;
      private String AV15PlrDesIgnorar ;
      private String AV13PlrTip ;
      private String scmdbuf ;
      private String A85PlrDes ;
      private String A83PlrTip ;
      private String AV12PlrDesAuxiliar ;
      private String lV12PlrDesAuxiliar ;
      private String AV9IndEstourou ;
      private String AV8ChaveAux ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] P00GE2_A85PlrDes ;
      private String[] P00GE2_A83PlrTip ;
      private int[] P00GE2_A84PlrNro ;
      private String[] AV10PlrChaves ;
      private String aP0_PlrDes ;
      private String aP1_PlrDesIgnorar ;
      private String aP2_PlrTip ;
      private String[] aP3_PlrChaves ;
      private short aP4_QtdPalaEnc ;
      private String aP5_IndEstourou ;
   }

   public class garnorex207__default : DataStoreHelperBase, IDataStoreHelper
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
         // The cursor definitions are built once and kept in a static field, which all instances
         // share.
         if ( def == null )
         {
          Object[] prmP00GE2;
          prmP00GE2 = new Object[] {
          new Object[] {"AV13PlrTip",GXType.Char,1,0} ,
          new Object[] {"lV12PlrDesAuxiliar",GXType.Char,41,0} ,
          new Object[] {"AV15PlrDesIgnorar",GXType.Char,40,0}
          };
          def= new CursorDef[] {
              new CursorDef("P00GE2", "SELECT PlrDes, PlrTip, PlrNro FROM T0033 WHERE (PlrTip = :AV13PlrTip) AND (PlrDes like :lV12PlrDesAuxiliar) AND (PlrDes <> :AV15PlrDesIgnorar) ORDER BY PlrTip, PlrDes ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GE2,100, GxCacheFrequency.OFF ,false,false )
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
                  ((String[]) buf[0])[0] = rslt.getString(1, 40);
                  ((String[]) buf[1])[0] = rslt.getString(2, 1);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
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
                  stmt.SetParameterChar(1, (String)parms[0]);
                  stmt.SetParameterChar(2, (String)parms[1]);
                  stmt.SetParameterChar(3, (String)parms[2]);
                  return;
      }
   }

   }
#endif

	/// <summary>
	/// This class turns free text into upper-case, accent-free terms of at most 40 characters. Each
	/// term gets a matching kind flag. Repeated words are kept as separate terms.
	/// </summary>
	public class desfrangalhatermosretiraacentuacaodetextomantendorepeticoes : GXProcedure
	{
      public desfrangalhatermosretiraacentuacaodetextomantendorepeticoes( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("EltaRix");
      }

      public desfrangalhatermosretiraacentuacaodetextomantendorepeticoes( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( ref String aP0_TextoOrig ,
                           ref String[] aP1_TabPalavra ,
                           ref String[] aP2_TabTermoExato ,
                           ref short aP3_QtdTermos )
      {
         this.AV8TextoOrig = aP0_TextoOrig;
         this.AV9TabPalavra = aP1_TabPalavra;
         this.AV22TabTermoExato = aP2_TabTermoExato;
         this.AV23QtdTermos = aP3_QtdTermos;
         initialize();
         executePrivate();
         aP0_TextoOrig=this.AV8TextoOrig;
         aP1_TabPalavra=this.AV9TabPalavra;
         aP2_TabTermoExato=this.AV22TabTermoExato;
         aP3_QtdTermos=this.AV23QtdTermos;
      }

      public short executeUdp( ref String aP0_TextoOrig ,
                               ref String[] aP1_TabPalavra ,
                               ref String[] aP2_TabTermoExato )
      {
         execute(ref aP0_TextoOrig, ref aP1_TabPalavra, ref aP2_TabTermoExato, ref aP3_QtdTermos);
         return AV23QtdTermos ;
      }

      public void executeSubmit( ref String aP0_TextoOrig ,
                                 ref String[] aP1_TabPalavra ,
                                 ref String[] aP2_TabTermoExato ,
                                 ref short aP3_QtdTermos )
      {
         desfrangalhatermosretiraacentuacaodetextomantendorepeticoes objdesfrangalhatermosretiraacentuacaodetextomantendorepeticoes;
         objdesfrangalhatermosretiraacentuacaodetextomantendorepeticoes = new desfrangalhatermosretiraacentuacaodetextomantendorepeticoes();
         objdesfrangalhatermosretiraacentuacaodetextomantendorepeticoes.AV8TextoOrig = aP0_TextoOrig;
         objdesfrangalhatermosretiraacentuacaodetextomantendorepeticoes.AV9TabPalavra = aP1_TabPalavra;
         objdesfrangalhatermosretiraacentuacaodetextomantendorepeticoes.AV22TabTermoExato = aP2_TabTermoExato;
         objdesfrangalhatermosretiraacentuacaodetextomantendorepeticoes.AV23QtdTermos = aP3_QtdTermos;
         objdesfrangalhatermosretiraacentuacaodetextomantendorepeticoes.context.SetSubmitInitialConfig(context);
         objdesfrangalhatermosretiraacentuacaodetextomantendorepeticoes.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objdesfrangalhatermosretiraacentuacaodetextomantendorepeticoes);
         aP0_TextoOrig=this.AV8TextoOrig;
         aP1_TabPalavra=this.AV9TabPalavra;
         aP2_TabTermoExato=this.AV22TabTermoExato;
         aP3_QtdTermos=this.AV23QtdTermos;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((desfrangalhatermosretiraacentuacaodetextomantendorepeticoes)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // AV10Cars holds 27 pairs. Each pair is an accented character and its replacement, and
         // the lookup loop below walks all 27.
         new montavetorrelacionandocaracteresacentuadoscomnaoacentuados(context ).execute( out  AV10Cars) ;
         AV17TamTexto = (short)(StringUtil.Len( AV8TextoOrig));
         GX_I = 1;
         // The first 150 slots of AV9TabPalavra are cleared, so the caller's array must hold at
         // least 150 entries. AV22TabTermoExato is not cleared; only the slots that get written
         // are meaningful.
         while ( GX_I <= 150 )
         {
            AV9TabPalavra[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV20PrimVez = "S";
         AV11Palavra = "";
         AV13TemPalavra = "N";
         AV21IndTermoExato = "S";
         AV27IndInicioAsterisco = "N";
         AV14IndPalavra = 0;
         AV12i = 1;
         // This is a single pass over the text. Each separator character ends the word being
         // built, and the end of the text ends the last word.
         while ( AV12i <= AV17TamTexto )
         {
            AV15Caracter = StringUtil.Upper( StringUtil.Substring( AV8TextoOrig, (int)(AV12i), 1));
            AV16IndAcento = 1;
            while ( AV16IndAcento <= 27 )
            {
               if ( StringUtil.StrCmp(AV15Caracter, AV10Cars[AV16IndAcento-1][0]) == 0 )
               {
                  AV15Caracter = AV10Cars[AV16IndAcento-1][1];
                  // Setting the index to 27 stops the search after the first match; the increment
                  // then pushes it past 27.
                  AV16IndAcento = 27;
               }
               AV16IndAcento = (short)(AV16IndAcento+1);
            }
            // A blank character or any of these punctuation marks ends a word. Only "*" and "?"
            // also change the term's kind.
            if ( (StringUtil.RTrim( "")==StringUtil.RTrim( AV15Caracter)) || (StringUtil.StrCmp(AV15Caracter, ",")==0) || (StringUtil.StrCmp(AV15Caracter, ".")==0) || (StringUtil.StrCmp(AV15Caracter, ";")==0) || (StringUtil.StrCmp(AV15Caracter, ":")==0) || (StringUtil.StrCmp(AV15Caracter, "'")==0) || (StringUtil.StrCmp(AV15Caracter, "\"")==0) || (StringUtil.StrCmp(AV15Caracter, "!")==0) || (StringUtil.StrCmp(AV15Caracter, "?")==0) || (StringUtil.StrCmp(AV15Caracter, "%")==0) || (StringUtil.StrCmp(AV15Caracter, "*")==0) || (StringUtil.StrCmp(AV15Caracter, "(")==0) || (StringUtil.StrCmp(AV15Caracter, ")")==0) || (StringUtil.StrCmp(AV15Caracter, "-")==0) || (StringUtil.StrCmp(AV15Caracter, "/")==0) || (StringUtil.StrCmp(AV15Caracter, "[")==0) || (StringUtil.StrCmp(AV15Caracter, "]")==0) || (StringUtil.StrCmp(AV15Caracter, "{")==0) || (StringUtil.StrCmp(AV15Caracter, "}")==0) || (StringUtil.StrCmp(AV15Caracter, "+")==0) )
            {
               AV18FimPalavra = "S";
               if ( StringUtil.StrCmp(AV15Caracter, "*") == 0 )
               {
                  // A "*" seen before any letter of the word marks a leading wildcard. A "*" after
                  // letters sets the kind to "M" if a leading wildcard was also seen, or "E" if it
                  // was not.
                  if ( StringUtil.StrCmp(AV13TemPalavra, "N") == 0 )
                  {
                     AV27IndInicioAsterisco = "S";
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(AV27IndInicioAsterisco, "S") == 0 )
                     {
                        AV21IndTermoExato = "M";
                     }
                     else
                     {
                        AV21IndTermoExato = "E";
                     }
                  }
               }
               else if ( StringUtil.StrCmp(AV15Caracter, "?") == 0 )
               {
                  // A "?" after letters sets the kind to "H". A "?" before any letter has no
                  // effect.
                  if ( StringUtil.StrCmp(AV13TemPalavra, "S") == 0 )
                  {
                     AV21IndTermoExato = "H";
                  }
               }
               else
               {
                  // Any other separator seen before letters cancels a pending leading "*". For
                  // example, "* casa" is treated as plain "CASA" rather than a leading wildcard.
                  if ( StringUtil.StrCmp(AV13TemPalavra, "N") == 0 )
                  {
                     AV27IndInicioAsterisco = "N";
                  }
               }
            }
            else
            {
               AV18FimPalavra = "N";
            }
            if ( StringUtil.StrCmp(AV18FimPalavra, "N") == 0 )
            {
               AV11Palavra = StringUtil.Concat( AV11Palavra, AV15Caracter, "");
               AV13TemPalavra = "S";
            }
            if ( StringUtil.StrCmp(AV18FimPalavra, "S") == 0 )
            {
               S111 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
            }
            AV12i = (short)(AV12i+1);
         }
         // This flushes the last word, because text that ends without a separator would otherwise
         // lose it.
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         // The term count is set only on a normal finish. The early returns after S111 leave it
         // unchanged.
         AV23QtdTermos = AV14IndPalavra;
         this.cleanup();
      }

      /// <summary>
      /// This routine stores the current word and its kind, then resets the per-word state, whether
      /// or not a word was stored. Empty words are skipped, so runs of separators produce no terms.
      /// The kind is "S" for a plain word, "D" for a word that had only a leading "*", and
      /// otherwise the flag set while scanning.
      /// </summary>
      protected void S111( )
      {
         /* 'M_GRAVATERMO' Routine */
         AV19Palavra40 = StringUtil.Substring( AV11Palavra, 1, 40);
         if ( (StringUtil.StrCmp(AV13TemPalavra, "S")==0) && ( StringUtil.StrCmp(StringUtil.RTrim( AV19Palavra40), "") != 0 ) && ( AV14IndPalavra < 150 ) )
         {
            // The index stops at 150, the slots cleared above. Terms beyond that are not
            // stored.
            AV14IndPalavra = (short)(AV14IndPalavra+1);
            AV9TabPalavra[AV14IndPalavra-1] = AV19Palavra40;
            AV22TabTermoExato[AV14IndPalavra-1] = AV21IndTermoExato;
            if ( StringUtil.StrCmp(AV21IndTermoExato, "S") == 0 )
            {
               if ( StringUtil.StrCmp(AV27IndInicioAsterisco, "S") == 0 )
               {
                  AV22TabTermoExato[AV14IndPalavra-1] = "D";
               }
            }
            // The leading-wildcard flag is reset only when a word is stored. A lone "*" between
            // words therefore carries over to the next word.
            AV27IndInicioAsterisco = "N";
         }
         AV13TemPalavra = "N";
         AV21IndTermoExato = "S";
         AV11Palavra = "";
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
         AV10Cars = new String [27][] ;
         for ( GX_I = 0 ; GX_I < 27 ; GX_I++ )
         {
            AV10Cars[GX_I] = new String[2] ;
         }
         GX_I = 1;
         while ( GX_I <= 27 )
         {
            GX_J = 1;
            while ( GX_J <= 2 )
            {
               AV10Cars[GX_I-1][GX_J-1] = "";
               GX_J = (int)(GX_J+1);
            }
            GX_I = (int)(GX_I+1);
         }
         AV13TemPalavra = "";
         AV21IndTermoExato = "";
         AV11Palavra = "";
         AV20PrimVez = "";
         AV27IndInicioAsterisco = "";
         AV15Caracter = "";
         AV18FimPalavra = "";
         AV19Palavra40 = "";
         /* Execute Start event if defined. */
         context.Gx_err = 0;
      }

      private short AV23QtdTermos ;
      private short AV17TamTexto ;
      private short AV14IndPalavra ;
      private short AV12i ;
      private short AV16IndAcento ;
      private int GX_I ;
      private int GX_J ;
      private String AV8TextoOrig ;
      private String AV13TemPalavra ;
      private String AV21IndTermoExato ;
      private String AV11Palavra ;
      private String AV20PrimVez ;
      private String AV27IndInicioAsterisco ;
      private String AV15Caracter ;
      private String AV18FimPalavra ;
      private String AV19Palavra40 ;
      private bool returnInSub ;
      private String aP0_TextoOrig ;
      private String[] aP1_TabPalavra ;
      private String[] aP2_TabTermoExato ;
      private String[] AV9TabPalavra ;
      private String[] AV22TabTermoExato ;
      private String[][] AV10Cars ;
      private short aP3_QtdTermos ;
   }

   /// <summary>
   /// This class sets the output flag to "S" if the pair of application type and term exists in
   /// T0095, and to "N" if it does not.
   /// </summary>
#if false // built from app/GeneXus/Programs/verificasestopwordexiste.cs
   public class verificasestopwordexiste : GXProcedure
   {
      public verificasestopwordexiste( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("EltaRix");
      }

      public verificasestopwordexiste( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( String aP0_TmdTipApli ,
                           String aP1_TmdDscTerm ,
                           out String aP2_IndExiste )
      {
         this.A236TmdTipApli = aP0_TmdTipApli;
         this.A237TmdDscTerm = aP1_TmdDscTerm;
         this.AV8IndExiste = "" ;
         initialize();
         executePrivate();
         aP2_IndExiste=this.AV8IndExiste;
      }

      public String executeUdp( String aP0_TmdTipApli ,
                                String aP1_TmdDscTerm )
      {
         execute(aP0_TmdTipApli, aP1_TmdDscTerm, out aP2_IndExiste);
         return AV8IndExiste ;
      }

      public void executeSubmit( String aP0_TmdTipApli ,
                                 String aP1_TmdDscTerm ,
                                 out String aP2_IndExiste )
      {
         verificasestopwordexiste objverificasestopwordexiste;
         objverificasestopwordexiste = new verificasestopwordexiste();
         objverificasestopwordexiste.A236TmdTipApli = aP0_TmdTipApli;
         objverificasestopwordexiste.A237TmdDscTerm = aP1_TmdDscTerm;
         objverificasestopwordexiste.AV8IndExiste = "" ;
         objverificasestopwordexiste.context.SetSubmitInitialConfig(context);
         objverificasestopwordexiste.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objverificasestopwordexiste);
         aP2_IndExiste=this.AV8IndExiste;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((verificasestopwordexiste)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         AV8IndExiste = "N";
         /* Using cursor P00HN2 */
         pr_default.execute(0, new Object[] {A236TmdTipApli, A237TmdDscTerm});
         while ( (pr_default.getStatus(0) != 101) )
         {
            // One row is enough to answer the question, so the loop stops at the first row and
            // reads no further.
            AV8IndExiste = "S";
            if (true) break;
         }
         pr_default.close(0);
         this.cleanup();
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
         scmdbuf = "";
         P00HN2_A236TmdTipApli = new String[] {""} ;
         P00HN2_A237TmdDscTerm = new String[] {""} ;
         pr_default = new DataStoreProvider(context, new verificasestopwordexiste__default(),
            new Object[][] {
                new Object[] {
               P00HN2_A236TmdTipApli, P00HN2_A237TmdDscTerm
               }
            }
         );
         /* Execute Start event if defined. */
         context.Gx_err = 0;
      }

      private String A236TmdTipApli ;
      private String A237TmdDscTerm ;
      private String scmdbuf ;
      private String AV8IndExiste ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] P00HN2_A236TmdTipApli ;
      private String[] P00HN2_A237TmdDscTerm ;
      private String aP2_IndExiste ;
   }

   public class verificasestopwordexiste__default : DataStoreHelperBase, IDataStoreHelper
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
          Object[] prmP00HN2;
          prmP00HN2 = new Object[] {
          new Object[] {"TmdTipApli",GXType.Char,1,0} ,
          new Object[] {"TmdDscTerm",GXType.Char,25,0}
          };
          def= new CursorDef[] {
              new CursorDef("P00HN2", "SELECT TmdTipApli, TmdDscTerm FROM T0095 WHERE TmdTipApli = :TmdTipApli and TmdDscTerm = :TmdDscTerm ORDER BY TmdTipApli, TmdDscTerm ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HN2,1, GxCacheFrequency.OFF ,false,true )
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
                  ((String[]) buf[0])[0] = rslt.getString(1, 1);
                  ((String[]) buf[1])[0] = rslt.getString(2, 25);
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
                  stmt.SetParameterChar(1, (String)parms[0]);
                  stmt.SetParameterChar(2, (String)parms[1]);
                  return;
      }
   }

   }
#endif

}
