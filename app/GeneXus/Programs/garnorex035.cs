/*
 * Checks a copy for checkout or renewal and computes its expected return date through up to four
 * read-only cursors. Each step runs only while IndErro is still "N". Cursor 0 finds the copy in
 * T0050 and fills the document, edition, volume, tome and category. Cursor 1, for checkout only,
 * looks for an open Abt019 item on that copy. Cursor 2 reads the T0093 rule, and cursor 3, for
 * checkout with a nonzero limit, counts the patron's open items. The first failure sets IndErro
 * and the message, stops the later steps, and leaves the due date as it was passed in.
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
   /// Checks one copy for a loan or renewal and works out its due date. The copy must exist in the unit; for a loan ("RETIRAR#")
   /// it must not be out already and the patron must hold fewer items than the rule allows. The loan rule of the unit, reader
   /// type and copy category gives the term (CecQtdPraz) and its kind (CecTipPraz, returned as EpiTipPrazo): hours for "H",
   /// otherwise days, moved to the next opening day. A special return date, when given, wins. Errors come back in IndErro/Mensagem.
   /// </summary>
   public class garnorex035 : GXProcedure
   {
      /// <summary>
      /// Top-level entry with its own context and data stores; IsMain makes cleanup close the
      /// connections.
      /// </summary>
      public garnorex035( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context, which is also passed on to retornaproximodiahorautil.
      /// </summary>
      public garnorex035( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Most ref arguments come back as passed. The run assigns only document, edition, volume and
      /// tome when the copy is found, the due date on success, EpiTipPrazo once the rule is read,
      /// and the error pair.
      /// </summary>
      public void execute( ref int aP0_NroTombo ,
                           ref short aP1_UndCod ,
                           ref string aP2_TipProcesso ,
                           ref string aP3_UsbCod ,
                           ref string aP4_TiuCod ,
                           ref DateTime aP5_DatRetirada ,
                           ref DateTime aP6_DatDevolucaoPrevista ,
                           ref int aP7_DocNro ,
                           ref short aP8_DoeNroSequ ,
                           ref int aP9_DvoNroVolume ,
                           ref short aP10_DvoNroTomo ,
                           ref DateTime aP11_DatVerificaReserva ,
                           ref string aP12_IndVinculaLocal ,
                           ref string aP13_UsuCodResponsavel ,
                           ref string aP14_TipEmprestimo ,
                           ref DateTime aP15_DatDevEspecial ,
                           ref string aP16_TipFuncao ,
                           out string aP17_EpiTipPrazo ,
                           ref string aP18_IndErro ,
                           ref string aP19_Mensagem )
      {
         this.AV8NroTombo = aP0_NroTombo;
         this.AV9UndCod = aP1_UndCod;
         this.AV10TipProcesso = aP2_TipProcesso;
         this.AV11UsbCod = aP3_UsbCod;
         this.AV12TiuCod = aP4_TiuCod;
         this.AV13DatRetirada = aP5_DatRetirada;
         this.AV14DatDevolucaoPrevista = aP6_DatDevolucaoPrevista;
         this.AV15DocNro = aP7_DocNro;
         this.AV16DoeNroSequ = aP8_DoeNroSequ;
         this.AV17DvoNroVolume = aP9_DvoNroVolume;
         this.AV18DvoNroTomo = aP10_DvoNroTomo;
         this.AV19DatVerificaReserva = aP11_DatVerificaReserva;
         this.AV20IndVinculaLocal = aP12_IndVinculaLocal;
         this.AV21UsuCodResponsavel = aP13_UsuCodResponsavel;
         this.AV22TipEmprestimo = aP14_TipEmprestimo;
         this.AV23DatDevEspecial = aP15_DatDevEspecial;
         this.AV24TipFuncao = aP16_TipFuncao;
         // Starts empty, so EpiTipPrazo returns empty whenever the rule lookup is not reached.
         this.AV25EpiTipPrazo = "";
         this.AV26IndErro = aP18_IndErro;
         this.AV27Mensagem = aP19_Mensagem;
         initialize();
         ExecuteImpl();
         aP0_NroTombo=this.AV8NroTombo;
         aP1_UndCod=this.AV9UndCod;
         aP2_TipProcesso=this.AV10TipProcesso;
         aP3_UsbCod=this.AV11UsbCod;
         aP4_TiuCod=this.AV12TiuCod;
         aP5_DatRetirada=this.AV13DatRetirada;
         aP6_DatDevolucaoPrevista=this.AV14DatDevolucaoPrevista;
         aP7_DocNro=this.AV15DocNro;
         aP8_DoeNroSequ=this.AV16DoeNroSequ;
         aP9_DvoNroVolume=this.AV17DvoNroVolume;
         aP10_DvoNroTomo=this.AV18DvoNroTomo;
         aP11_DatVerificaReserva=this.AV19DatVerificaReserva;
         aP12_IndVinculaLocal=this.AV20IndVinculaLocal;
         aP13_UsuCodResponsavel=this.AV21UsuCodResponsavel;
         aP14_TipEmprestimo=this.AV22TipEmprestimo;
         aP15_DatDevEspecial=this.AV23DatDevEspecial;
         aP16_TipFuncao=this.AV24TipFuncao;
         aP17_EpiTipPrazo=this.AV25EpiTipPrazo;
         aP18_IndErro=this.AV26IndErro;
         aP19_Mensagem=this.AV27Mensagem;
      }

      void ExecuteImpl( )
      {
         // Incoming IndErro and Mensagem are overwritten. Every later step checks for "N", so the
         // first error set is the one returned.
         AV26IndErro = "N";
         AV27Mensagem = "";
         // Only the first row is used. With ORDER BY DocNro, if the copy number sits under several
         // documents in the unit, the lowest document number wins.
         pr_default.execute(0, new Object[] {AV8NroTombo, AV9UndCod});
         if ( (pr_default.getStatus(0) != 101) )
         {
            AV15DocNro = P01YH2_A5DocNro[0];
            AV16DoeNroSequ = P01YH2_A17DoeNroSequ[0];
            AV17DvoNroVolume = P01YH2_A22DvoNroVolu[0];
            AV18DvoNroTomo = P01YH2_A23DvoNroTomo[0];
            // The category is kept for the rule lookup in cursor 2.
            AV28CaeCod = P01YH2_A24CaeCod[0];
         }
         else
         {
            AV26IndErro = "S";
            // Str pads the copy number to 9 places and Trim removes the padding, so copy 305 reads
            // "Tombo 305".
            AV27Mensagem = "Tombo " + StringUtil.Trim( StringUtil.Str( (decimal)(AV8NroTombo), 9, 0)) + " não cadastrado na unidade.";
         }
         pr_default.close(0);
         // Only the exact value "RETIRAR#" runs this check and the item limit. Any other function
         // value skips both.
         if ( ( StringUtil.StrCmp(AV26IndErro, "N") == 0 ) && ( StringUtil.StrCmp(AV24TipFuncao, "RETIRAR#") == 0 ) )
         {
            // Only whether a row comes back decides the error. One open item on this copy in the
            // unit is enough.
            pr_default.execute(1, new Object[] {AV8NroTombo, AV9UndCod});
            if ( (pr_default.getStatus(1) != 101) )
            {
               AV26IndErro = "S";
               AV27Mensagem = "Tombo " + StringUtil.Trim( StringUtil.Str( (decimal)(AV8NroTombo), 9, 0)) + " já está emprestado.";
            }
            pr_default.close(1);
         }
         if ( StringUtil.StrCmp(AV26IndErro, "N") == 0 )
         {
            // Keyed by unit, reader type and the category from cursor 0, bound in that order by
            // setParameters case 2.
            pr_default.execute(2, new Object[] {AV9UndCod, AV12TiuCod, AV28CaeCod});
            if ( (pr_default.getStatus(2) != 101) )
            {
               AV29CecQtdPrazo = P01YH4_A1207CecQtdPraz[0];
               // Set before the limit check, so EpiTipPrazo is returned even when cursor 3 then
               // fails.
               AV25EpiTipPrazo = P01YH4_A1208CecTipPraz[0];
               // A maximum of 0 switches off the item limit below.
               AV30CecQtdMaxItens = P01YH4_A1209CecQtdMaxI[0];
            }
            else
            {
               AV26IndErro = "S";
               AV27Mensagem = "Não há regra de empréstimo para este tipo de leitor e categoria do exemplar.";
            }
            pr_default.close(2);
         }
         // Example: with a maximum of 3, a patron holding 3 open items gets the error, while 2
         // passes. The count covers all of the patron's open Abt019 items, not just this unit or
         // category.
         if ( ( StringUtil.StrCmp(AV26IndErro, "N") == 0 ) && ( StringUtil.StrCmp(AV24TipFuncao, "RETIRAR#") == 0 ) && ( AV30CecQtdMaxItens > 0 ) )
         {
            // Reset so that the comparison uses 0 if the count cursor reports no row.
            AV31QtdEmprestados = 0;
            pr_default.execute(3, new Object[] {AV11UsbCod});
            if ( (pr_default.getStatus(3) != 101) )
            {
               AV31QtdEmprestados = P01YH5_AQtdEmprestados[0];
            }
            pr_default.close(3);
            if ( AV31QtdEmprestados >= AV30CecQtdMaxItens )
            {
               AV26IndErro = "S";
               // The count is formatted to 4 places and trimmed, so 3 reads "Leitor já tem 3
               // itens".
               AV27Mensagem = "Leitor já tem " + StringUtil.Trim( StringUtil.Str( (decimal)(AV31QtdEmprestados), 4, 0)) + " itens emprestados, o limite desta categoria.";
            }
         }
         if ( StringUtil.StrCmp(AV26IndErro, "N") == 0 )
         {
            // A special date other than DateTime.MinValue overrides the rule term, although a rule
            // must still have been found to get here.
            if ( ! (DateTime.MinValue==AV23DatDevEspecial) )
            {
               AV14DatDevolucaoPrevista = AV23DatDevEspecial;
            }
            else if ( StringUtil.StrCmp(AV25EpiTipPrazo, "H") == 0 )
            {
               // Hour term: quantity times 3600 seconds. Example: 4 from 10:00 gives 14:00, with
               // no call to retornaproximodiahorautil.
               AV14DatDevolucaoPrevista = DateTimeUtil.TAdd( AV13DatRetirada, AV29CecQtdPrazo*3600);
            }
            else
            {
               // Any kind other than "H" is treated as days. Example: 7 days from the 10th gives
               // the 17th as the base. retornaproximodiahorautil then returns the final date from
               // that base, the unit and the patron.
               AV32DthBase = DateTimeUtil.DAdd( AV13DatRetirada, AV29CecQtdPrazo);
               new retornaproximodiahorautil(context ).execute(  AV32DthBase,  AV9UndCod,  AV11UsbCod, out  AV14DatDevolucaoPrevista) ;
            }
         }
         // cleanup runs on every path, so a failed check still closes connections when IsMain is
         // true.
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
         A1208CecTipPraz = "";
         // The base date starts at DateTime.MinValue and is set only on the day-term path.
         AV32DthBase = DateTime.MinValue;
         P01YH2_A5DocNro = new int[1] ;
         P01YH2_A17DoeNroSequ = new short[1] ;
         P01YH2_A22DvoNroVolu = new int[1] ;
         P01YH2_A23DvoNroTomo = new short[1] ;
         P01YH2_A24CaeCod = new short[1] ;
         P01YH3_A61EptNroSequ = new long[1] ;
         P01YH4_A1207CecQtdPraz = new short[1] ;
         P01YH4_A1208CecTipPraz = new string[] {""} ;
         P01YH4_A1209CecQtdMaxI = new short[1] ;
         P01YH5_AQtdEmprestados = new int[1] ;
         // Buffer lists in cursor order 0 to 3. The order within each list must match the buf
         // indices that getResults writes for that cursor.
         pr_default = new DataStoreProvider(context, new garnorex035__default(),
            new Object[][] {
                new Object[] {
               P01YH2_A5DocNro, P01YH2_A17DoeNroSequ, P01YH2_A22DvoNroVolu, P01YH2_A23DvoNroTomo, P01YH2_A24CaeCod
               }
               ,                new Object[] {
               P01YH3_A61EptNroSequ
               }
               ,                new Object[] {
               P01YH4_A1207CecQtdPraz, P01YH4_A1208CecTipPraz, P01YH4_A1209CecQtdMaxI
               }
               ,                new Object[] {
               P01YH5_AQtdEmprestados
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8NroTombo ;
      private short AV9UndCod ;
      private string AV10TipProcesso ;
      private string AV11UsbCod ;
      private string AV12TiuCod ;
      private DateTime AV13DatRetirada ;
      private DateTime AV14DatDevolucaoPrevista ;
      private int AV15DocNro ;
      private short AV16DoeNroSequ ;
      private int AV17DvoNroVolume ;
      private short AV18DvoNroTomo ;
      private DateTime AV19DatVerificaReserva ;
      private string AV20IndVinculaLocal ;
      private string AV21UsuCodResponsavel ;
      private string AV22TipEmprestimo ;
      private DateTime AV23DatDevEspecial ;
      private string AV24TipFuncao ;
      private string AV25EpiTipPrazo ;
      private string AV26IndErro ;
      private string AV27Mensagem ;
      private int A5DocNro ;
      private short A17DoeNroSequ ;
      private int A22DvoNroVolu ;
      private short A23DvoNroTomo ;
      private short A24CaeCod ;
      private long A61EptNroSequ ;
      private short A1207CecQtdPraz ;
      private string A1208CecTipPraz ;
      private short A1209CecQtdMaxI ;
      private int AQtdEmprestados ;
      private short AV28CaeCod ;
      private short AV29CecQtdPrazo ;
      private short AV30CecQtdMaxItens ;
      private int AV31QtdEmprestados ;
      private DateTime AV32DthBase ;
      private int aP0_NroTombo ;
      private short aP1_UndCod ;
      private string aP2_TipProcesso ;
      private string aP3_UsbCod ;
      private string aP4_TiuCod ;
      private DateTime aP5_DatRetirada ;
      private DateTime aP6_DatDevolucaoPrevista ;
      private int aP7_DocNro ;
      private short aP8_DoeNroSequ ;
      private int aP9_DvoNroVolume ;
      private short aP10_DvoNroTomo ;
      private DateTime aP11_DatVerificaReserva ;
      private string aP12_IndVinculaLocal ;
      private string aP13_UsuCodResponsavel ;
      private string aP14_TipEmprestimo ;
      private DateTime aP15_DatDevEspecial ;
      private string aP16_TipFuncao ;
      private string aP17_EpiTipPrazo ;
      private string aP18_IndErro ;
      private string aP19_Mensagem ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P01YH2_A5DocNro ;
      private short[] P01YH2_A17DoeNroSequ ;
      private int[] P01YH2_A22DvoNroVolu ;
      private short[] P01YH2_A23DvoNroTomo ;
      private short[] P01YH2_A24CaeCod ;
      private long[] P01YH3_A61EptNroSequ ;
      private short[] P01YH4_A1207CecQtdPraz ;
      private string[] P01YH4_A1208CecTipPraz ;
      private short[] P01YH4_A1209CecQtdMaxI ;
      private int[] P01YH5_AQtdEmprestados ;
   }

   public class garnorex035__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         };
      }

      /// <summary>
      /// Static, built once by cursorDefinitions and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01YH2;
            prmP01YH2 = new Object[] {
            new Object[] {"AV8NroTombo",GXType.Int32,9,0} ,
            new Object[] {"AV9UndCod",GXType.Int16,3,0}
            };
            Object[] prmP01YH3;
            prmP01YH3 = new Object[] {
            new Object[] {"AV8NroTombo",GXType.Int32,9,0} ,
            new Object[] {"AV9UndCod",GXType.Int16,3,0}
            };
            Object[] prmP01YH4;
            prmP01YH4 = new Object[] {
            new Object[] {"AV9UndCod",GXType.Int16,3,0} ,
            new Object[] {"AV12TiuCod",GXType.Char,3,0} ,
            new Object[] {"AV28CaeCod",GXType.Int16,3,0}
            };
            Object[] prmP01YH5;
            prmP01YH5 = new Object[] {
            new Object[] {"AV11UsbCod",GXType.NChar,14,0}
            };
            // All four statements are selects read through ForEachCursor. ExecuteImpl reads only
            // the first row of each.
            def= new CursorDef[] {
             new CursorDef("P01YH2", "SELECT DocNro, DoeNroSequ, DvoNroVolu, DvoNroTomo, CaeCod FROM T0050 WHERE DvoNroTomb = :AV8NroTombo and UndCod = :AV9UndCod ORDER BY DocNro",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01YH2,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P01YH3", "SELECT EptNroSequ FROM Abt019 WHERE EpiNroTomb = :AV8NroTombo and UndCod = :AV9UndCod and EpiIndDevo = 'N' ORDER BY EptNroSequ LIMIT 1",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01YH3,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P01YH4", "SELECT CecQtdPraz, CecTipPraz, CecQtdMaxI FROM T0093 WHERE UndCod = :AV9UndCod and TiuCod = :AV12TiuCod and CaeCod = :AV28CaeCod ORDER BY UndCod, TiuCod, CaeCod",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01YH4,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P01YH5", "SELECT COUNT(*) FROM Abt019 WHERE EpiCodBibU = :AV11UsbCod and EpiIndDevo = 'N'",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01YH5,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Copy lookup: document, edition, volume, tome and category, in the order of the
               // first buffer list.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  return;
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               // Rule columns: the term, its kind as a 1-character string (compared with "H"), and
               // the item limit.
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
               // COUNT(*) arrives as a single int column.
               case 3 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Copy number, then unit, for both cursor 0 and cursor 1.
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  return;
               case 2 :
                  // Unit, then reader type as a character value, then category.
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  return;
               case 3 :
                  // Patron code, bound as a character value to match its NChar descriptor.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
         }
      }

   }

}
