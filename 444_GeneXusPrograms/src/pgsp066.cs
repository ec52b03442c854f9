/*
 * Splits a text into lines no longer than a given width, preferring to break after a separator
 * character, and returns the lines in a caller-supplied array together with their count.
 * executePrivate works on a trimmed copy in AV21TxtAux: each pass either cuts a piece from the
 * front or, when the rest fits, takes it whole and ends the loop. S1151 appends the first
 * AV14PosFim characters of AV21TxtAux as the next line and S1256 drops those characters, so within
 * a pass S1256 must follow S1151. executeSubmit runs the same work on a thread-pool thread.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;

namespace GeneXus.Programs
{
  public class pgsp066 : GeneXus.Procedure.GXProcedure
  {
    public pgsp066( )
    {
      /* Constructor for Cloud environments */
      context = new GeneXus.Application.GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true ;
      /* End constructor*/
    }

    public pgsp066( GeneXus.Application.IGxContext context )
    {
      this.context = context ;
      IsMain = false;
    }

    public void release( )
    {
    }

    public void execute( ref string aP0_TextoOrigem ,
                         ref short aP1_TamMaxLinha ,
                         ref string[] aP2_VetTxtRetorno ,
                         ref short aP3_QtdLinhas )
    {
      this.AV20TextoO = aP0_TextoOrigem;
      this.AV18TamMax = aP1_TamMaxLinha;
      this.AV22VetTxt = aP2_VetTxtRetorno;
      this.AV17QtdLin = aP3_QtdLinhas;
      initialize();
      executePrivate();
      aP0_TextoOrigem=this.AV20TextoO;
      aP1_TamMaxLinha=this.AV18TamMax;
      aP2_VetTxtRetorno=this.AV22VetTxt;
      aP3_QtdLinhas=this.AV17QtdLin;
   }

    public void executeSubmit( ref string aP0_TextoOrigem ,
                               ref short aP1_TamMaxLinha ,
                               ref string[] aP2_VetTxtRetorno ,
                               ref short aP3_QtdLinhas )
    {
      pgsp066 objpgsp066;
      objpgsp066 = new pgsp066();
      objpgsp066.AV20TextoO = aP0_TextoOrigem;
      objpgsp066.AV18TamMax = aP1_TamMaxLinha;
      objpgsp066.AV22VetTxt = aP2_VetTxtRetorno;
      objpgsp066.AV17QtdLin = aP3_QtdLinhas;
      objpgsp066.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objpgsp066.executePrivateCatch ));
      aP0_TextoOrigem=this.AV20TextoO;
      aP1_TamMaxLinha=this.AV18TamMax;
      aP2_VetTxtRetorno=this.AV22VetTxt;
      aP3_QtdLinhas=this.AV17QtdLin;
    }

    private void executePrivateCatch( object stateInfo )
    {
      try {
      executePrivate();
      } catch ( Exception e ) {
      GeneXus.Utils.GXUtil.SaveToEventLog("Multiacervo", e);
      }
    }

    protected void executePrivate( )
    {
      /* GeneXus formulas. */
      AV9i = 1 ;
      // Clears indexes 0 to 998, so the caller's array must hold at least 999 elements; lines are
      // then written from index 0 up.
      while ( AV9i <= 999 )
      {
         AV22VetTxt[AV9i-1] = "";
         AV9i = (int)(AV9i+1);
      }
      AV17QtdLin = 0 ;
      // Empty or all-blank input returns zero lines, and a width of 0 also returns zero lines,
      // with a message added to the message list.
      if ( StringUtil.RTrim( "") == StringUtil.RTrim( AV20TextoO) )
      {
         this.cleanup();
         if (true) return;
      }
      else
      {
         if ( 0 == AV18TamMax )
         {
            GX_msglist.addItem("Gsp066. Tamanho máximo da linha está nulo");
            this.cleanup();
            if (true) return;
         }
         else
         {
            AV13PodeSa = "N";
            AV21TxtAux = StringUtil.Trim( AV20TextoO);
            // AV13PodeSa becomes "S" only in the branch where the remainder fits in the width, so
            // every pass that cuts a piece loops again on the shorter remainder.
            while ( StringUtil.StrCmp(AV13PodeSa, "N") == 0 )
            {
               AV19TamOri = (short)(StringUtil.Len( AV21TxtAux));
               AV10IndSal = "N";
               if ( AV19TamOri > AV18TamMax )
               {
                  // Scanning starts one past the width, with 1-based positions as the Substring
                  // calls from position 1 show: a space there lets the first AV18TamMax characters
                  // end the line, and the line keeps that space, so it is AV18TamMax+1 long.
                  AV15PosFin = (short)(AV18TamMax+1);
                  AV9i = AV15PosFin;
                  // With width 5 and "abc def ghi", position 6 holds "e", so the scan moves down
                  // to the space at 4; "abc " becomes a line and "def ghi" remains, which splits
                  // the same way into "def " and "ghi", giving 3 lines.
                  while ( AV9i >= 1 )
                  {
                     AV8Caracte = StringUtil.Substring( AV21TxtAux, AV9i, 1);
                     if ( AV9i == AV15PosFin )
                     {
                        if ( ( StringUtil.StrCmp(AV8Caracte, " ") == 0 ) )
                        {
                           AV14PosFim = (short)(AV9i);
                           /* Execute user subroutine: S1151 */
                           S1151 ();
                           if ( returnInSub )
                           {
                              this.cleanup();
                              if (true) return;
                           }
                           /* Execute user subroutine: S1256 */
                           S1256 ();
                           if ( returnInSub )
                           {
                              this.cleanup();
                              if (true) return;
                           }
                           // Setting AV9i to 1 lets the decrement below make it 0, which ends the
                           // scan at the first break found.
                           AV9i = 1;
                        }
                     }
                     else
                     {
                        // Below the start position any of these characters ends a line and stays
                        // on it, so the break falls at the right-most separator within the width.
                        if ( ( StringUtil.StrCmp(AV8Caracte, " ") == 0 ) || ( StringUtil.StrCmp(AV8Caracte, ",") == 0 ) || ( StringUtil.StrCmp(AV8Caracte, ";") == 0 ) || ( StringUtil.StrCmp(AV8Caracte, ".") == 0 ) || ( StringUtil.StrCmp(AV8Caracte, ")") == 0 ) || ( StringUtil.StrCmp(AV8Caracte, "-") == 0 ) || ( StringUtil.StrCmp(AV8Caracte, "=") == 0 ) || ( StringUtil.StrCmp(AV8Caracte, "]") == 0 ) || ( StringUtil.StrCmp(AV8Caracte, "/") == 0 ) || ( StringUtil.StrCmp(AV8Caracte, "}") == 0 ) || ( StringUtil.StrCmp(AV8Caracte, "/") == 0 ) || ( StringUtil.StrCmp(AV8Caracte, ">") == 0 ) )
                        {
                           AV14PosFim = (short)(AV9i);
                           /* Execute user subroutine: S1151 */
                           S1151 ();
                           if ( returnInSub )
                           {
                              this.cleanup();
                              if (true) return;
                           }
                           /* Execute user subroutine: S1256 */
                           S1256 ();
                           if ( returnInSub )
                           {
                              this.cleanup();
                              if (true) return;
                           }
                           AV9i = 1;
                        }
                     }
                     AV9i = (int)(AV9i-1);
                  }
                  // AV10IndSal is still "N" only when no separator was found; the piece is then
                  // cut at exactly AV18TamMax characters, e.g. "abcdefgh" with width 3 gives "abc"
                  // and leaves "defgh".
                  if ( StringUtil.StrCmp(AV10IndSal, "N") == 0 )
                  {
                     AV14PosFim = AV18TamMax;
                     /* Execute user subroutine: S1151 */
                     S1151 ();
                     if ( returnInSub )
                     {
                        this.cleanup();
                        if (true) return;
                     }
                     /* Execute user subroutine: S1256 */
                     S1256 ();
                     if ( returnInSub )
                     {
                        this.cleanup();
                        if (true) return;
                     }
                  }
               }
               else
               {
                  AV14PosFim = AV19TamOri;
                  /* Execute user subroutine: S1151 */
                  S1151 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
                  AV13PodeSa = "S";
               }
            }
         }
      }
      cleanup();
   }

   protected void S1151( )
   {
      /* 'ADICIONALINHAVET' Routine */
      AV17QtdLin = (short)(AV17QtdLin+1);
      // AV17QtdLin is raised first, so the new line lands at index count-1; the array must have
      // room for every line produced.
      AV22VetTxt[AV17QtdLin-1] = StringUtil.Substring( AV21TxtAux, 1, AV14PosFim);
   }

   protected void S1256( )
   {
      /* 'PROXIMOTRECHO' Routine */
      AV10IndSal = "S";
      // AV19TamOri becomes the remaining length and the remainder starts at AV14PosFim+1; setting
      // AV10IndSal to "S" above makes the pass skip the hard cut after the scan.
      AV19TamOri = (short)(AV19TamOri-AV14PosFim);
      AV16PosIni = (short)(AV14PosFim+1);
      AV21TxtAux = StringUtil.Substring( AV21TxtAux, AV16PosIni, AV19TamOri);
   }

   /// <summary>
   /// Every return path of executePrivate goes through cleanup, which closes connections only when
   /// the procedure was built without a context and then calls exitApplication.
   /// </summary>
   protected void cleanup( )
   {
      this.AV20TextoO = (string)(AV20TextoO);
      this.AV18TamMax = (short)(AV18TamMax);
      this.AV22VetTxt = (string[])(AV22VetTxt);
      this.AV17QtdLin = (short)(AV17QtdLin);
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
      AV9i = 0 ;
      AV21TxtAux = "" ;
      AV13PodeSa = "" ;
      AV19TamOri = 0 ;
      AV10IndSal = "" ;
      AV15PosFin = 0 ;
      AV8Caracte = "" ;
      AV14PosFim = 0 ;
      returnInSub = false ;
      AV16PosIni = 0 ;
      /* GeneXus formulas. */
      context.Gx_err = 0;
    }

    private int AV9i ;
    private short AV18TamMax ;
    private short AV17QtdLin ;
    private short AV19TamOri ;
    private short AV15PosFin ;
    private short AV14PosFim ;
    private short AV16PosIni ;
    private string AV20TextoO ;
    private string[] AV22VetTxt ;
    private string AV21TxtAux ;
    private string AV13PodeSa ;
    private string AV10IndSal ;
    private string AV8Caracte ;
    private bool returnInSub ;
    private string aP0_TextoOrigem ;
    private short aP1_TamMaxLinha ;
    private string[] aP2_VetTxtRetorno ;
    private short aP3_QtdLinhas ;
  }

}
