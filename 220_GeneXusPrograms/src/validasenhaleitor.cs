using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Checks a patron's password: a typed password is first hashed as the patron record keeps it (unless the caller says it is
   /// already hashed) and compared with the stored one. TemErro is "N" only on a match.
   /// </summary>
   public class validasenhaleitor : GXProcedure
   {
      public validasenhaleitor( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public validasenhaleitor( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_UsbCod ,
                           string aP1_ValSenha ,
                           string aP2_IndSenhaJaCriptografada ,
                           out string aP3_TemErro ,
                           out string aP4_Mensagem )
      {
         this.AV8UsbCod = aP0_UsbCod;
         this.AV9ValSenha = aP1_ValSenha;
         this.AV10IndSenhaJaCriptografada = aP2_IndSenhaJaCriptografada;
         this.AV11TemErro = "";
         this.AV12Mensagem = "";
         initialize();
         ExecuteImpl();
         aP3_TemErro=this.AV11TemErro;
         aP4_Mensagem=this.AV12Mensagem;
      }

      void ExecuteImpl( )
      {
         AV11TemErro = "S";
         AV12Mensagem = "Senha incorreta.";
         AV13UsbCod = AV8UsbCod;
         AV14SenhaCripto = AV9ValSenha;
         AV15IndExisteSenha = "";
         if ( StringUtil.StrCmp(AV10IndSenhaJaCriptografada, "S") != 0 )
         {
            new retornasenhausuariocripto(context ).execute( ref  AV13UsbCod, ref  AV14SenhaCripto, ref  AV15IndExisteSenha) ;
         }
         pr_default.execute(0, new Object[] {AV8UsbCod});
         if ( (pr_default.getStatus(0) != 101) )
         {
            A1020UsbValSenh = P01XL2_A1020UsbValSenh[0];
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A1020UsbValSenh)) )
            {
               AV12Mensagem = "Leitor sem senha cadastrada.";
            }
            else if ( StringUtil.StrCmp(StringUtil.Trim( A1020UsbValSenh), StringUtil.Trim( AV14SenhaCripto)) == 0 )
            {
               AV11TemErro = "N";
               AV12Mensagem = "";
            }
         }
         else
         {
            AV12Mensagem = "Leitor não cadastrado.";
         }
         pr_default.close(0);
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
         A52UsbCod = "";
         A1020UsbValSenh = "";
         AV13UsbCod = "";
         AV14SenhaCripto = "";
         AV15IndExisteSenha = "";
         P01XL2_A52UsbCod = new string[] {""} ;
         P01XL2_A1020UsbValSenh = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new validasenhaleitor__default(),
            new Object[][] {
                new Object[] {
               P01XL2_A52UsbCod, P01XL2_A1020UsbValSenh
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8UsbCod ;
      private string AV9ValSenha ;
      private string AV10IndSenhaJaCriptografada ;
      private string AV11TemErro ;
      private string AV12Mensagem ;
      private string A52UsbCod ;
      private string A1020UsbValSenh ;
      private string AV13UsbCod ;
      private string AV14SenhaCripto ;
      private string AV15IndExisteSenha ;
      private string aP3_TemErro ;
      private string aP4_Mensagem ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01XL2_A52UsbCod ;
      private string[] P01XL2_A1020UsbValSenh ;
   }

   public class validasenhaleitor__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP01XL2;
            prmP01XL2 = new Object[] {
            new Object[] {"AV8UsbCod",GXType.NChar,14,0}
            };
            def= new CursorDef[] {
             new CursorDef("P01XL2", "SELECT UsbCod, UsbValSenh FROM Emt011 WHERE UsbCod = :AV8UsbCod ORDER BY UsbCod",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01XL2,1, GxCacheFrequency.OFF ,false,true )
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
                  ((string[]) buf[0])[0] = rslt.getString(1, 14);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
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

}
