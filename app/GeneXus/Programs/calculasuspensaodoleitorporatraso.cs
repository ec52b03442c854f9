/*
 * Computes how many days a reader is suspended for a late return, and a message stating it.
 * execute copies its inputs into fields, initialize builds the data store provider and its
 * one-element buffers, and ExecuteImpl then reads two things: the reader type's method through
 * cursor 0, and the unit, reader type and category rule through cursor 1. Both cursors are defined
 * in calculasuspensaodoleitorporatraso__default, whose getResults copies each fetched row into
 * those buffers, so the buffer order set in initialize must match the column order read there.
 * Only a return after the possible date is computed; otherwise the outputs stay 0 and empty.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Works out the days of suspension a late return earns. The loan rule of the unit, reader type and loan category gives the
   /// days per day late (CecQtdSusp); the reader type's method (TiuTipCalc) is 1 linear (days late x quantity) or 2 progressive
   /// (quantity x 1 + quantity x 2 + ... up to the days late). No rule, a quantity of 0, or a return in time give 0.
   /// </summary>
   public class calculasuspensaodoleitorporatraso : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates and owns its own context, so IsMain is true and cleanup closes
      /// the connections when the run ends.
      /// </summary>
      public calculasuspensaodoleitorporatraso( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Called from another program: reuses the caller's context, and IsMain false keeps cleanup
      /// from closing connections the caller still uses.
      /// </summary>
      public calculasuspensaodoleitorporatraso( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( short aP0_UndCod ,
                           string aP1_TiuCod ,
                           short aP2_CaeCod ,
                           DateTime aP3_DatDevolucaoEfetiva ,
                           DateTime aP4_DatDevolucaoPossivel ,
                           out int aP5_QtdDiasSuspensao ,
                           out string aP6_MsgSuspensao )
      {
         this.AV8UndCod = aP0_UndCod;
         this.AV9TiuCod = aP1_TiuCod;
         this.AV10CaeCod = aP2_CaeCod;
         this.AV11DatDevolucaoEfetiva = aP3_DatDevolucaoEfetiva;
         this.AV12DatDevolucaoPossivel = aP4_DatDevolucaoPossivel;
         this.AV13QtdDiasSuspensao = 0;
         this.AV14MsgSuspensao = "";
         // initialize must run before ExecuteImpl, because it creates pr_default and the buffers
         // the cursors fill.
         initialize();
         ExecuteImpl();
         aP5_QtdDiasSuspensao=this.AV13QtdDiasSuspensao;
         aP6_MsgSuspensao=this.AV14MsgSuspensao;
      }

      void ExecuteImpl( )
      {
         AV13QtdDiasSuspensao = 0;
         AV14MsgSuspensao = "";
         if ( AV11DatDevolucaoEfetiva > AV12DatDevolucaoPossivel )
         {
            // The days late come back in AV15QtdDiasAtraso from pgsp167, and every branch below
            // scales the suspension from that value.
            new pgsp167(context ).execute(  AV11DatDevolucaoEfetiva,  AV12DatDevolucaoPossivel, out  AV15QtdDiasAtraso) ;
            // Method 1 is the default, so a reader type with no row is treated as linear.
            AV16TiuTipCalc = 1;
            pr_default.execute(0, new Object[] {AV9TiuCod});
            // A status of 101 is taken as no row found; any other status means the buffer holds
            // the row just read.
            if ( (pr_default.getStatus(0) != 101) )
            {
               AV16TiuTipCalc = P01YF2_A964TiuTipCalc[0];
            }
            pr_default.close(0);
            pr_default.execute(1, new Object[] {AV8UndCod, AV9TiuCod, AV10CaeCod});
            if ( (pr_default.getStatus(1) != 101) )
            {
               A414CecQtdSusp = P01YF3_A414CecQtdSusp[0];
               // A quantity of 0 or less leaves the suspension at 0, whatever the method.
               if ( A414CecQtdSusp > 0 )
               {
                  // Progressive: day k adds quantity × k, so 3 days late with quantity 2 gives 2 +
                  // 4 + 6 = 12, which is quantity × n(n+1)/2 in general. Any method other than 2
                  // takes the linear branch.
                  if ( AV16TiuTipCalc == 2 )
                  {
                     AV17k = 1;
                     while ( AV17k <= AV15QtdDiasAtraso )
                     {
                        AV13QtdDiasSuspensao = (int)(AV13QtdDiasSuspensao+A414CecQtdSusp*AV17k);
                        AV17k = (int)(AV17k+1);
                     }
                  }
                  else
                  {
                     // Linear: 3 days late with quantity 2 gives 6.
                     AV13QtdDiasSuspensao = (int)(AV15QtdDiasAtraso*A414CecQtdSusp);
                  }
               }
            }
            pr_default.close(1);
            if ( AV13QtdDiasSuspensao > 0 )
            {
               // Str formats each count to width 6 with no decimals and Trim drops the padding, so
               // a linear case of 5 days late with quantity 2 reads "Leitor suspenso por 10 dia(s)
               // por atraso de 5 dia(s).".
               AV14MsgSuspensao = "Leitor suspenso por " + StringUtil.Trim( StringUtil.Str( (decimal)(AV13QtdDiasSuspensao), 6, 0)) + " dia(s) por atraso de " + StringUtil.Trim( StringUtil.Str( (decimal)(AV15QtdDiasAtraso), 6, 0)) + " dia(s).";
            }
         }
         cleanup();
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
         A51TiuCod = "";
         // Each selected column gets a one-element array. The provider hands them to getResults as
         // buf in the order listed per cursor below, so this order must match the cases there.
         P01YF2_A51TiuCod = new string[] {""} ;
         P01YF2_A964TiuTipCalc = new short[1] ;
         P01YF3_A16UndCod = new short[1] ;
         P01YF3_A51TiuCod = new string[] {""} ;
         P01YF3_A24CaeCod = new short[1] ;
         P01YF3_A414CecQtdSusp = new short[1] ;
         pr_default = new DataStoreProvider(context, new calculasuspensaodoleitorporatraso__default(),
            new Object[][] {
                new Object[] {
               P01YF2_A51TiuCod, P01YF2_A964TiuTipCalc
               }
               ,                new Object[] {
               P01YF3_A16UndCod, P01YF3_A51TiuCod, P01YF3_A24CaeCod, P01YF3_A414CecQtdSusp
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV8UndCod ;
      private string AV9TiuCod ;
      private short AV10CaeCod ;
      private DateTime AV11DatDevolucaoEfetiva ;
      private DateTime AV12DatDevolucaoPossivel ;
      private int AV13QtdDiasSuspensao ;
      private string AV14MsgSuspensao ;
      private string A51TiuCod ;
      private short A964TiuTipCalc ;
      private short A16UndCod ;
      private short A24CaeCod ;
      private short A414CecQtdSusp ;
      private int AV15QtdDiasAtraso ;
      private short AV16TiuTipCalc ;
      private int AV17k ;
      private int aP5_QtdDiasSuspensao ;
      private string aP6_MsgSuspensao ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01YF2_A51TiuCod ;
      private short[] P01YF2_A964TiuTipCalc ;
      private short[] P01YF3_A16UndCod ;
      private string[] P01YF3_A51TiuCod ;
      private short[] P01YF3_A24CaeCod ;
      private short[] P01YF3_A414CecQtdSusp ;
   }

   /// <summary>
   /// Holds the definitions and parameter binding for the two queries of
   /// calculasuspensaodoleitorporatraso; a cursor's number is its position in getCursors.
   /// </summary>
   public class calculasuspensaodoleitorporatraso__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         };
      }

      /// <summary>
      /// Static, so it is built once on the first cursorDefinitions call and shared by every
      /// instance after that.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01YF2;
            prmP01YF2 = new Object[] {
            new Object[] {"AV9TiuCod",GXType.Char,3,0}
            };
            Object[] prmP01YF3;
            prmP01YF3 = new Object[] {
            new Object[] {"AV8UndCod",GXType.Int16,3,0} ,
            new Object[] {"AV9TiuCod",GXType.Char,3,0} ,
            new Object[] {"AV10CaeCod",GXType.Int16,3,0}
            };
            // Both queries filter on their full key and the caller reads only the first row. Each
            // parameter list names the placeholders in the order setParameters binds them.
            def= new CursorDef[] {
             new CursorDef("P01YF2", "SELECT TiuCod, TiuTipCalc FROM Emt010 WHERE TiuCod = :AV9TiuCod ORDER BY TiuCod",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01YF2,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P01YF3", "SELECT UndCod, TiuCod, CaeCod, CecQtdSusp FROM T0093 WHERE UndCod = :AV8UndCod and TiuCod = :AV9TiuCod and CaeCod = :AV10CaeCod ORDER BY UndCod, TiuCod, CaeCod",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01YF3,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // buf[i] are the arrays from initialize in the same order; result columns are
               // 1-based in SELECT order.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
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
               // Positions 1 to 3 follow the placeholder order in the WHERE clause: unit, reader
               // type, category.
               case 1 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  return;
         }
      }

   }

}
