/*
 * Expands a text list of numbers and ranges, such as "1 a 3 e 5", into an int array of up to 9999
 * entries plus a count of how many are filled. A first pass normalises separators and builds a
 * compact string of digits, single separators and hyphens. A second pass collects the digit runs
 * and hands each one to S111 at every separator and once more at the end. S111 tracks range state
 * in the shared flags AV12IndTemFaixa and AV10IndMontandoFaixa. It either appends a single number
 * or appends every value from the range start to the range end. The array is allocated in execute
 * or executeSubmit and zeroed again in executePrivate.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
namespace GeneXus.Programs

{
   public class desfrangalhafaixanumeros : GXProcedure
   {
      public desfrangalhafaixanumeros( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public desfrangalhafaixanumeros( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// A new 9999-element array is allocated on every call. Only the first aP2_QtdNumeros entries
      /// hold results, and the rest are zero.
      /// </summary>
      public void execute( string aP0_RolFaixaValores ,
                           out int[] aP1_Vt1Nro ,
                           out int aP2_QtdNumeros )
      {
         this.AV18RolFaixaValores = aP0_RolFaixaValores;
         this.AV23Vt1Nro = new int[9999] ;
         this.AV17QtdNumeros = 0 ;
         initialize();
         executePrivate();
         aP1_Vt1Nro=this.AV23Vt1Nro;
         aP2_QtdNumeros=this.AV17QtdNumeros;
      }

      /// <summary>
      /// Returns the count, and the numbers come back through the out array.
      /// </summary>
      public int executeUdp( string aP0_RolFaixaValores ,
 out int[] aP1_Vt1Nro )
      {
         execute(aP0_RolFaixaValores, out aP1_Vt1Nro, out aP2_QtdNumeros);
         return AV17QtdNumeros ;
      }

      public void executeSubmit( string aP0_RolFaixaValores ,
                                 out int[] aP1_Vt1Nro ,
                                 out int aP2_QtdNumeros )
      {
         desfrangalhafaixanumeros objdesfrangalhafaixanumeros;
         objdesfrangalhafaixanumeros = new desfrangalhafaixanumeros();
         objdesfrangalhafaixanumeros.AV18RolFaixaValores = aP0_RolFaixaValores;
         objdesfrangalhafaixanumeros.AV23Vt1Nro = new int[9999] ;
         objdesfrangalhafaixanumeros.AV17QtdNumeros = 0 ;
         objdesfrangalhafaixanumeros.context.SetSubmitInitialConfig(context);
         objdesfrangalhafaixanumeros.initialize();
         // The queued run fills the new object's array. The out values given back here are this
         // instance's array and count.
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objdesfrangalhafaixanumeros);
         aP1_Vt1Nro=this.AV23Vt1Nro;
         aP2_QtdNumeros=this.AV17QtdNumeros;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((desfrangalhafaixanumeros)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Clears all 9999 slots, so unused entries read as zero.
         GX_I = 1 ;
         while ( GX_I <= 9999 )
         {
            AV23Vt1Nro[GX_I-1] = 0 ;
            GX_I = (int)(GX_I+1) ;
         }
         AV17QtdNumeros = 0 ;
         // Lowering first makes "A" and "E" act like "a" and "e". Spaces and "e" become commas and
         // "a" becomes a hyphen, so "1 a 3 e 5" becomes "1,-,3,,,5". Any other letter a or e in
         // the text is rewritten the same way.
         AV19RolValoresAux = StringUtil.Lower( StringUtil.Trim( AV18RolFaixaValores)) ;
         AV19RolValoresAux = StringUtil.StringReplace( AV19RolValoresAux, " ", ",") ;
         AV19RolValoresAux = StringUtil.StringReplace( AV19RolValoresAux, "a", "-") ;
         AV19RolValoresAux = StringUtil.StringReplace( AV19RolValoresAux, "e", ",") ;
         AV20RolValoresLimpo = "" ;
         AV21Tam = (short)(StringUtil.Len( AV19RolValoresAux)) ;
         // This flag says whether the last kept character was a non-digit. It starts as "N", so a
         // non-digit at the very start is kept.
         AV11IndTemCaracterAntes = "N" ;
         AV9i = 1 ;
         while ( AV9i <= AV21Tam )
         {
            AV8Caracter = StringUtil.Substring( AV19RolValoresAux, AV9i, 1) ;
            // A character counts as a digit when it sorts between "0" and "9". Digits are always
            // kept and clear the flag.
            if ( ! ( ( StringUtil.StrCmp(AV8Caracter, "0") < 0 ) || ( StringUtil.StrCmp(AV8Caracter, "9") > 0 ) ) )
            {
               AV20RolValoresLimpo = StringUtil.Trim( AV20RolValoresLimpo) + AV8Caracter;
               AV11IndTemCaracterAntes = "N" ;
            }
            else if ( StringUtil.StrCmp(AV11IndTemCaracterAntes, "N") == 0 )
            {
               // This is the first non-digit after a digit. It is kept as the separator, and the
               // flag is set so that any further separators are dropped.
               AV20RolValoresLimpo = StringUtil.Trim( AV20RolValoresLimpo) + AV8Caracter;
               AV11IndTemCaracterAntes = "S" ;
            }
            else if ( StringUtil.StrCmp(AV8Caracter, "-") == 0 )
            {
               // A hyphen that follows a kept separator replaces it. "1,-" becomes "1-". A run of
               // other non-digits is dropped. Overall "1,-,3,,,5" is cleaned to "1-3,5".
               AV22TamParcial = (short)(StringUtil.Len( AV20RolValoresLimpo)-1) ;
               AV20RolValoresLimpo = StringUtil.Substring( AV20RolValoresLimpo, 1, AV22TamParcial) + AV8Caracter;
            }
            AV9i = (short)(AV9i+1) ;
         }
         // Second-pass state: the digits gathered so far, whether a hyphen was seen, and whether a
         // range start is already waiting for its end.
         AV16NumeroPrevioChr = "" ;
         AV12IndTemFaixa = "N" ;
         AV10IndMontandoFaixa = "N" ;
         AV21Tam = (short)(StringUtil.Len( AV20RolValoresLimpo)) ;
         AV9i = 1 ;
         while ( AV9i <= AV21Tam )
         {
            AV8Caracter = StringUtil.Substring( AV20RolValoresLimpo, AV9i, 1) ;
            if ( ! ( ( StringUtil.StrCmp(AV8Caracter, "0") < 0 ) || ( StringUtil.StrCmp(AV8Caracter, "9") > 0 ) ) )
            {
               // Digits are collected until the next separator, which triggers S111.
               AV16NumeroPrevioChr = StringUtil.Trim( AV16NumeroPrevioChr) + AV8Caracter;
            }
            else
            {
               // AV8Caracter still holds the separator here. S111 reads it to see whether a range
               // is starting.
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            AV9i = (short)(AV9i+1) ;
         }
         // Flushes the last digit run, because the string has no separator after it. For "1-3,5"
         // this adds 5.
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         cleanup();
      }

      /// <summary>
      /// Turns the collected digit run into output. With no hyphen pending, it appends the single
      /// number. A hyphen stores the run as the range start. The next run closes the range and
      /// appends every value from start to end. The digit buffer is always cleared at the end.
      /// </summary>
      protected void S111( )
      {
         if ( StringUtil.StrCmp(AV8Caracter, "-") == 0 )
         {
            AV12IndTemFaixa = "S" ;
         }
         // A run of more than 9 digits is taken as 0.
         if ( StringUtil.Len( AV16NumeroPrevioChr) > 9 )
         {
            AV16NumeroPrevioChr = "0" ;
         }
         if ( StringUtil.StrCmp(AV12IndTemFaixa, "N") == 0 )
         {
            // Once 9999 entries are filled, any further numbers are dropped without notice.
            if ( AV17QtdNumeros < 9999 )
            {
               AV17QtdNumeros = (int)(AV17QtdNumeros+1) ;
               AV23Vt1Nro[AV17QtdNumeros-1] = (int)(NumberUtil.Val( AV16NumeroPrevioChr, ".")) ;
            }
         }
         else if ( StringUtil.StrCmp(AV10IndMontandoFaixa, "N") == 0 )
         {
            // Opens a range. For "1-3", the "1" before "-" becomes both the start and the
            // provisional end.
            AV15NumeroIniFaixa = (int)(NumberUtil.Val( AV16NumeroPrevioChr, ".")) ;
            AV14NumeroFimFaixa = AV15NumeroIniFaixa ;
            AV10IndMontandoFaixa = "S" ;
         }
         else
         {
            // Closes the range. With a start of 1 and "3" arriving here, the loop appends 1, 2 and
            // 3. A start larger than the end appends nothing.
            AV14NumeroFimFaixa = (int)(NumberUtil.Val( AV16NumeroPrevioChr, ".")) ;
            AV13k = AV15NumeroIniFaixa ;
            while ( AV13k <= AV14NumeroFimFaixa )
            {
               if ( AV17QtdNumeros < 9999 )
               {
                  AV17QtdNumeros = (int)(AV17QtdNumeros+1) ;
                  AV23Vt1Nro[AV17QtdNumeros-1] = AV13k ;
               }
               AV13k = (int)(AV13k+1) ;
            }
            // Both flags are cleared so that the next run is treated as a single number again,
            // unless another hyphen follows it.
            AV10IndMontandoFaixa = "N" ;
            AV12IndTemFaixa = "N" ;
         }
         AV16NumeroPrevioChr = "" ;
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
         AV19RolValoresAux = "" ;
         AV20RolValoresLimpo = "" ;
         AV11IndTemCaracterAntes = "" ;
         AV8Caracter = "" ;
         AV16NumeroPrevioChr = "" ;
         AV12IndTemFaixa = "" ;
         AV10IndMontandoFaixa = "" ;
         context.Gx_err = 0 ;
      }

      private short AV21Tam ;
      private short AV9i ;
      private short AV22TamParcial ;
      private int AV17QtdNumeros ;
      private int GX_I ;
      private int[] AV23Vt1Nro ;
      private int AV15NumeroIniFaixa ;
      private int AV14NumeroFimFaixa ;
      private int AV13k ;
      private string AV18RolFaixaValores ;
      private string AV19RolValoresAux ;
      private string AV20RolValoresLimpo ;
      private string AV11IndTemCaracterAntes ;
      private string AV8Caracter ;
      private string AV16NumeroPrevioChr ;
      private string AV12IndTemFaixa ;
      private string AV10IndMontandoFaixa ;
      private bool returnInSub ;
      private int[] aP1_Vt1Nro ;
      private int aP2_QtdNumeros ;
   }

}
