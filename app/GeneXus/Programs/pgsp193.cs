using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Oracle.DataAccess.Client;
using System;
using System.Data;
using System.Threading;
namespace GeneXus.Programs {
   // built from app/GeneXus/Programs/pcop024.cs
#if false
   /// <summary>
   /// Position-dependent substitution over the 87-entry table. A character found at table slot j,
   /// in string position i (1-based), is replaced by slot j+i in mode "C" or by slot j-i in any
   /// other mode, wrapping modulo 87. Characters not in the table pass through unchanged.
   /// </summary>
   public class pcop024 : GXProcedure
   {
      public pcop024( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public pcop024( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// aP0 is the source and aP2 is overwritten with the result. aP1 and aP3 are returned
      /// unchanged, and aP4 is always returned as an empty string.
      /// </summary>
      public void execute( ref string aP0_RazSocOrig ,
                           ref short aP1_DigCtrCalc ,
                           ref string aP2_RazSocDest ,
                           ref string aP3_TipFuncao ,
                           ref string aP4_Gx_msg )
      {
         this.AV15RazSoc = aP0_RazSocOrig;
         this.AV16DigCtr = aP1_DigCtrCalc;
         this.AV17RazSoc = aP2_RazSocDest;
         this.AV18TipFun = aP3_TipFuncao;
         this.Gx_msg = aP4_Gx_msg;
         initialize();
         executePrivate();
         aP0_RazSocOrig=this.AV15RazSoc;
         aP1_DigCtrCalc=this.AV16DigCtr;
         aP2_RazSocDest=this.AV17RazSoc;
         aP3_TipFuncao=this.AV18TipFun;
         aP4_Gx_msg=this.Gx_msg;
      }

      public void executeSubmit( ref string aP0_RazSocOrig ,
                                 ref short aP1_DigCtrCalc ,
                                 ref string aP2_RazSocDest ,
                                 ref string aP3_TipFuncao ,
                                 ref string aP4_Gx_msg )
      {
         pcop024 objpcop024;
         objpcop024 = new pcop024();
         objpcop024.AV15RazSoc = aP0_RazSocOrig;
         objpcop024.AV16DigCtr = aP1_DigCtrCalc;
         objpcop024.AV17RazSoc = aP2_RazSocDest;
         objpcop024.AV18TipFun = aP3_TipFuncao;
         objpcop024.Gx_msg = aP4_Gx_msg;
         objpcop024.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpcop024.executePrivateCatch), (Object)(null));
         aP0_RazSocOrig=this.AV15RazSoc;
         aP1_DigCtrCalc=this.AV16DigCtr;
         aP2_RazSocDest=this.AV17RazSoc;
         aP3_TipFuncao=this.AV18TipFun;
         aP4_Gx_msg=this.Gx_msg;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            this.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Eltarix", e);
         }
      }

      void executePrivate( )
      {
         S1146 ();
         // S1146 never sets returnInSub, so this early exit is not taken.
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV27ValDig = 0;
         AV22i1 = 1;
         // Always produces exactly 50 characters. Positions beyond the source length yield "",
         // which the next check turns into a space; a space is a table entry, so it is encoded
         // like any other character.
         while ( AV22i1 <= 50 )
         {
            AV25CaracO = StringUtil.Substring( AV15RazSoc, AV22i1, 1);
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV25CaracO), StringUtil.RTrim( " ")) == 0 )
            {
               AV25CaracO = " ";
            }
            AV26SaiDoL = "N";
            AV23i2 = 1;
            // Linear search of the table. It stops at the first match, so if a character appeared
            // twice only its first slot would count.
            while ( StringUtil.StrCmp(StringUtil.RTrim( AV26SaiDoL), StringUtil.RTrim( "N")) == 0 )
            {
               // When nothing matches after scanning all 87 slots, the character is copied as is.
               if ( AV23i2 > 87 )
               {
                  AV29CaracD = AV25CaracO;
                  AV26SaiDoL = "S";
               }
               else
               {
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV25CaracO), StringUtil.RTrim( AV19TabCar[AV23i2-1])) == 0 )
                  {
                     if ( StringUtil.StrCmp(StringUtil.RTrim( AV18TipFun), StringUtil.RTrim( "C")) == 0 )
                     {
                        // Worked example in mode "C": slot 86 at position 5 gives 91, which wraps
                        // to 4. Because i1 is at most 50, a single subtraction of 87 is always
                        // enough.
                        AV24iDest = (short)(AV23i2+AV22i1);
                        if ( AV24iDest > 87 )
                        {
                           AV24iDest = (short)(AV24iDest-87);
                        }
                     }
                     else
                     {
                        // Worked example in the reverse mode: slot 3 at position 5 gives -2, which
                        // wraps to 85, undoing the "C" shift for that position. A single addition
                        // of 87 is enough, since j-i is never below -49.
                        AV24iDest = (short)(AV23i2-AV22i1);
                        if ( AV24iDest < 1 )
                        {
                           AV24iDest = (short)(AV24iDest+87);
                        }
                     }
                     AV29CaracD = AV19TabCar[AV24iDest-1];
                     AV26SaiDoL = "S";
                  }
                  AV23i2 = (short)(AV23i2+1);
               }
            }
            // Keeps the first i1-1 characters already built and appends the new one. Any prior
            // contents of aP2 at position i1 and beyond are dropped.
            AV28TamStr = (short)(AV22i1-1);
            AV17RazSoc = StringUtil.Substring( AV17RazSoc, 1, AV28TamStr) + AV29CaracD;
            AV22i1 = (short)(AV22i1+1);
         }
         // No-op trim. The loop has already built exactly 50 characters.
         AV17RazSoc = StringUtil.Substring( AV17RazSoc, 1, 50);
         Gx_msg = "";
         cleanup();
      }

      /// <summary>
      /// Fills the 87 substitution slots, then copies them into the lookup array used by the
      /// encoder. Both the encoding and its reverse depend on the exact order, so changing any
      /// entry changes every stored encoded value.
      /// </summary>
      protected void S1146( )
      {
         /* 'CARREGA TAB CAR' Routine */
         AV21TabCar[0] = "ê";
         AV21TabCar[1] = "ç";
         AV21TabCar[2] = "f";
         AV21TabCar[3] = "v";
         AV21TabCar[4] = "g";
         AV21TabCar[5] = "i";
         AV21TabCar[6] = "k";
         AV21TabCar[7] = "Ç";
         AV21TabCar[8] = "m";
         AV21TabCar[9] = "T";
         AV21TabCar[10] = "n";
         AV21TabCar[11] = "O";
         AV21TabCar[12] = "G";
         AV21TabCar[13] = "X";
         AV21TabCar[14] = "o";
         AV21TabCar[15] = "q";
         AV21TabCar[16] = "J";
         AV21TabCar[17] = "t";
         AV21TabCar[18] = "Z";
         AV21TabCar[19] = "u";
         AV21TabCar[20] = "x";
         AV21TabCar[21] = "ã";
         AV21TabCar[22] = "w";
         AV21TabCar[23] = "A";
         AV21TabCar[24] = "ú";
         AV21TabCar[25] = "B";
         AV21TabCar[26] = "E";
         AV21TabCar[27] = "F";
         AV21TabCar[28] = "W";
         AV21TabCar[29] = "H";
         AV21TabCar[30] = "I";
         AV21TabCar[31] = "s";
         AV21TabCar[32] = "K";
         AV21TabCar[33] = "M";
         AV21TabCar[34] = "N";
         AV21TabCar[35] = "P";
         AV21TabCar[36] = "Ã";
         AV21TabCar[37] = "b";
         AV21TabCar[38] = "Q";
         AV21TabCar[39] = "z";
         AV21TabCar[40] = "R";
         AV21TabCar[41] = "c";
         AV21TabCar[42] = "S";
         AV21TabCar[43] = "l";
         AV21TabCar[44] = "U";
         AV21TabCar[45] = "V";
         AV21TabCar[46] = "L";
         AV21TabCar[47] = "r";
         AV21TabCar[48] = "e";
         AV21TabCar[49] = "y";
         AV21TabCar[50] = "p";
         AV21TabCar[51] = "0";
         AV21TabCar[52] = "1";
         AV21TabCar[53] = "é";
         AV21TabCar[54] = " ";
         AV21TabCar[55] = "õ";
         AV21TabCar[56] = "j";
         AV21TabCar[57] = "&";
         AV21TabCar[58] = "h";
         AV21TabCar[59] = "a";
         AV21TabCar[60] = "-";
         AV21TabCar[61] = "d";
         AV21TabCar[62] = ".";
         AV21TabCar[63] = "C";
         AV21TabCar[64] = "D";
         AV21TabCar[65] = "É";
         AV21TabCar[66] = "Á";
         AV21TabCar[67] = "2";
         AV21TabCar[68] = "3";
         AV21TabCar[69] = "4";
         AV21TabCar[70] = "5";
         AV21TabCar[71] = "6";
         AV21TabCar[72] = "7";
         AV21TabCar[73] = "8";
         AV21TabCar[74] = "9";
         AV21TabCar[75] = "\"";
         AV21TabCar[76] = ",";
         AV21TabCar[77] = "Ú";
         AV21TabCar[78] = "'";
         AV21TabCar[79] = "Í";
         AV21TabCar[80] = "á";
         AV21TabCar[81] = "í";
         AV21TabCar[82] = "Ô";
         AV21TabCar[83] = "ô";
         AV21TabCar[84] = "ó";
         AV21TabCar[85] = "Ó";
         AV21TabCar[86] = "/";
         AV22i1 = 1;
         // Only the first 87 of the 90 allocated slots are filled. The encoder never reads slots
         // beyond 87.
         while ( AV22i1 <= 87 )
         {
            AV19TabCar[AV22i1-1] = AV21TabCar[AV22i1-1];
            AV22i1 = (short)(AV22i1+1);
         }
      }

      protected void cleanup( )
      {
         this.AV15RazSoc = AV15RazSoc;
         this.AV16DigCtr = AV16DigCtr;
         this.AV17RazSoc = AV17RazSoc;
         this.AV18TipFun = AV18TipFun;
         this.Gx_msg = Gx_msg;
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

      public override void initialize( )
      {
         returnInSub = false;
         AV27ValDig = 0;
         AV22i1 = 0;
         AV25CaracO = "";
         AV26SaiDoL = "";
         AV23i2 = 0;
         AV29CaracD = "";
         // Holds 90 slots, all set to "". The table uses only 87 of them.
         AV19TabCar = new string[90] ;
         GX_I = 1;
         while ( GX_I <= 90 )
         {
            AV19TabCar[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV24iDest = 0;
         AV28TamStr = 0;
         AV21TabCar = new string[90] ;
         GX_I = 1;
         while ( GX_I <= 90 )
         {
            AV21TabCar[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         GX_I = 0;
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private bool returnInSub ;
      private short AV16DigCtr ;
      private short AV22i1 ;
      private short AV23i2 ;
      private short AV24iDest ;
      private short AV28TamStr ;
      private int AV27ValDig ;
      private int GX_I ;
      private string AV15RazSoc ;
      private string AV17RazSoc ;
      private string AV18TipFun ;
      private string Gx_msg ;
      private string AV25CaracO ;
      private string AV26SaiDoL ;
      private string AV29CaracD ;
      private string[] AV19TabCar ;
      private string[] AV21TabCar ;
      private string aP0_RazSocOrig ;
      private short aP1_DigCtrCalc ;
      private string aP2_RazSocDest ;
      private string aP3_TipFuncao ;
      private string aP4_Gx_msg ;
   }
#endif

   /// <summary>
   /// Returns the configuration value stored under code "LOGO-CABEC", or "" if no such row exists.
   /// </summary>
   public class pgsp193 : GXProcedure
   {
      public pgsp193( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public pgsp193( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out string aP0_CfgValConteudo )
      {
         this.AV13CfgVal = "" ;
         initialize();
         executePrivate();
         aP0_CfgValConteudo=this.AV13CfgVal;
      }

      /// <summary>
      /// The returned value is this instance's own field, not the queued instance's result.
      /// </summary>
      public void executeSubmit( out string aP0_CfgValConteudo )
      {
         pgsp193 objpgsp193;
         objpgsp193 = new pgsp193();
         objpgsp193.AV13CfgVal = "" ;
         objpgsp193.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpgsp193.executePrivateCatch), (Object)(null));
         aP0_CfgValConteudo=this.AV13CfgVal;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            this.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Eltarix", e);
         }
      }

      void executePrivate( )
      {
         GXt_char1 = "LOGO-CABEC";
         new pgsp019(context ).execute( ref  GXt_char1, ref  AV13CfgVal) ;
         cleanup();
      }

      protected void cleanup( )
      {
         this.AV13CfgVal = AV13CfgVal;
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

      public override void initialize( )
      {
         GXt_char1 = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string GXt_char1 ;
      private string AV13CfgVal ;
      private string aP0_CfgValConteudo ;
   }

   // built from app/GeneXus/Programs/pgsp186.Procedures.cs
#if false
   /// <summary>
   /// Looks up one configuration value by code. The output is cleared first, so a missing code or a
   /// NULL value comes back as "" and does not keep the caller's input.
   /// </summary>
   public class pgsp019 : GXProcedure
   {
      public pgsp019( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      public pgsp019( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( ref string aP0_CfgCod ,
                           ref string aP1_CfgValConteudo )
      {
         this.AV8CfgCod = aP0_CfgCod;
         this.AV9CfgValC = aP1_CfgValConteudo;
         initialize();
         executePrivate();
         aP0_CfgCod=this.AV8CfgCod;
         aP1_CfgValConteudo=this.AV9CfgValC;
      }

      public void executeSubmit( ref string aP0_CfgCod ,
                                 ref string aP1_CfgValConteudo )
      {
         pgsp019 objpgsp019;
         objpgsp019 = new pgsp019();
         objpgsp019.AV8CfgCod = aP0_CfgCod;
         objpgsp019.AV9CfgValC = aP1_CfgValConteudo;
         objpgsp019.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpgsp019.executePrivateCatch), (Object)(null));
         aP0_CfgCod=this.AV8CfgCod;
         aP1_CfgValConteudo=this.AV9CfgValC;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            this.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Eltarix", e);
         }
      }

      void executePrivate( )
      {
         AV9CfgValC = "";
         /* Using cursor P00BX2 */
         pr_default.execute(0, new Object[] {AV8CfgCod});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A526CfgCod = P00BX2_A526CfgCod[0];
            A22CfgValC = P00BX2_A22CfgValC[0];
            n22CfgValC = P00BX2_n22CfgValC[0];
            AV9CfgValC = A22CfgValC;
            // Only the first row is used.
            if (true) break;
            /* Exiting from a For First loop. */
         }
         pr_default.close(0);
         cleanup();
      }

      protected void cleanup( )
      {
         this.AV8CfgCod = AV8CfgCod;
         this.AV9CfgValC = AV9CfgValC;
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

      public override void initialize( )
      {
         scmdbuf = "";
         P00BX2_A526CfgCod = new string[] {""} ;
         P00BX2_A22CfgValC = new string[] {""} ;
         P00BX2_n22CfgValC = new bool[] {false} ;
         A526CfgCod = "";
         A22CfgValC = "";
         n22CfgValC = false;
         pr_default = new DataStoreProvider(context, new pgsp019__default(),
            new Object[][] {
                new Object[] {
               P00BX2_A526CfgCod, P00BX2_A22CfgValC, P00BX2_n22CfgValC
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV8CfgCod ;
      private string AV9CfgValC ;
      private string scmdbuf ;
      private string A526CfgCod ;
      private string A22CfgValC ;
      private bool n22CfgValC ;
      private IGxDataStore dsDefault ;
      private string aP0_CfgCod ;
      private string aP1_CfgValConteudo ;
      private IDataReader P00BX2 ;
      private IDataStoreProvider pr_default ;
      private string[] P00BX2_A526CfgCod ;
      private string[] P00BX2_A22CfgValC ;
      private bool[] P00BX2_n22CfgValC ;
   }
#endif

   // built from app/GeneXus/Programs/pgsp186.Procedures.cs
#if false
   public class pgsp019__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP00BX2;
            // The code is bound as a 10-character Oracle CHAR parameter, so longer codes do not
            // fit.
            prmP00BX2 = new Object[] {
            new Object[] {"AV8CfgCod",OracleDbType.Char,10,0}
            };
            def= new CursorDef[] {
                new CursorDef("P00BX2", "SELECT CfgCod, CfgValCont FROM GST017 WHERE CfgCod = :AV8CfgCod ORDER BY CfgCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BX2,1, 0,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The value is read with width 90, and the code with width 10, matching the
               // parameter size.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 90);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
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
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
         }
      }

   }
#endif

}
