/*
 * Compares a typed password with the patron's stored one in one of two ways, chosen by whether
 * retornasenhausuariocripto reports a stored password. The result starts as a failure ("S", "Senha
 * incorreta.") and only a match in either branch clears it, so every other path keeps TemErro "S".
 * The first branch compares hex digests. The second reads the patron's row with cursor 0 of
 * validasenhaleitor__default and compares the input against the formatted birth date. That helper
 * class declares the cursor and moves its parameter and columns between the procedure and the data
 * store.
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
   /// Checks a patron's password. When the patron has a password recorded (kept as an MD5 digest in hexadecimal, as the
   /// project's MD5 library writes it), the typed one is digested the same way (unless the caller says it already is) and must
   /// match, letter case aside. A patron with no password yet signs in with the date
   /// of birth, ddmmaaaa (slashes allowed). TemErro is "N" only on a match.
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
         // retornasenhausuariocripto takes the code by ref, so it gets this copy, and AV8UsbCod
         // stays as passed for the cursor lookup below.
         AV13UsbCod = AV8UsbCod;
         AV14SenhaGravada = "";
         AV15IndExisteSenha = "N";
         new retornasenhausuariocripto(context ).execute( ref  AV13UsbCod, ref  AV14SenhaGravada, ref  AV15IndExisteSenha) ;
         // Only "S" counts as a stored password; any other value, including the "N" preset, takes
         // the birth-date path.
         if ( StringUtil.StrCmp(AV15IndExisteSenha, "S") == 0 )
         {
            AV16SenhaInformada = AV9ValSenha;
            // Only "S" means the input is already a digest and is compared as given; any other
            // value, empty included, hashes it.
            if ( StringUtil.StrCmp(AV10IndSenhaJaCriptografada, "S") != 0 )
            {
               AV16SenhaInformada = "";
               // The trimmed input is encoded as ASCII, where each character outside ASCII becomes
               // '?', then hashed to 16 bytes.
               foreach ( byte b in System.Security.Cryptography.MD5.Create().ComputeHash( System.Text.Encoding.ASCII.GetBytes( StringUtil.Trim( AV9ValSenha))) )
               {
                  // Two upper-case hex digits per byte, 32 characters in all; byte 10 becomes
                  // "0A".
                  AV16SenhaInformada += b.ToString("X2");
               }
            }
            // Both sides are trimmed and upper-cased, so a digest stored in lower case or padded
            // with spaces still matches.
            if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV14SenhaGravada)), StringUtil.Upper( StringUtil.Trim( AV16SenhaInformada))) == 0 )
            {
               AV11TemErro = "N";
               AV12Mensagem = "";
            }
         }
         else
         {
            pr_default.execute(0, new Object[] {AV8UsbCod});
            if ( (pr_default.getStatus(0) != 101) )
            {
               A992UsbDatNasc = P01XL2_A992UsbDatNasc[0];
               // Day and month are padded to two digits and the year follows, so 5 March 1990
               // gives "05031990".
               AV17DataNascimento = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( A992UsbDatNasc)), 2, 0)), 2, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( A992UsbDatNasc)), 2, 0)), 2, "0") + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( A992UsbDatNasc)), 4, 0));
               // An unset date (DateTime.MinValue) is refused outright, so no input can match a
               // patron with no birth date. Slashes and outer spaces are dropped from the input,
               // so "05/03/1990" matches "05031990".
               if ( ! (DateTime.MinValue==A992UsbDatNasc) && ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.StringReplace( AV9ValSenha, "/", "")), AV17DataNascimento) == 0 ) )
               {
                  AV11TemErro = "N";
                  AV12Mensagem = "";
               }
               else
               {
                  AV12Mensagem = "Senha incorreta. No primeiro acesso, a senha é a data de nascimento (ddmmaaaa).";
               }
            }
            else
            {
               // No row for the code means the patron does not exist, which is reported apart from
               // a wrong password.
               AV12Mensagem = "Leitor não cadastrado.";
            }
            // Closed on both the found and the not-found path, inside the branch that opened it.
            pr_default.close(0);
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
         A52UsbCod = "";
         A992UsbDatNasc = DateTime.MinValue;
         AV13UsbCod = "";
         AV14SenhaGravada = "";
         AV15IndExisteSenha = "";
         AV16SenhaInformada = "";
         AV17DataNascimento = "";
         P01XL2_A52UsbCod = new string[] {""} ;
         P01XL2_A992UsbDatNasc = new DateTime[] {DateTime.MinValue} ;
         // The buffer arrays are listed in column order; getResults in validasenhaleitor__default
         // fills slot 0 of each.
         pr_default = new DataStoreProvider(context, new validasenhaleitor__default(),
            new Object[][] {
                new Object[] {
               P01XL2_A52UsbCod, P01XL2_A992UsbDatNasc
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
      private DateTime A992UsbDatNasc ;
      private string AV13UsbCod ;
      private string AV14SenhaGravada ;
      private string AV15IndExisteSenha ;
      private string AV16SenhaInformada ;
      private string AV17DataNascimento ;
      private string aP3_TemErro ;
      private string aP4_Mensagem ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01XL2_A52UsbCod ;
      private DateTime[] P01XL2_A992UsbDatNasc ;
   }

   /// <summary>
   /// Declares cursor 0, the patron row selected by code, with the 14-character code bound as its
   /// only parameter; getResults copies the code and birth date into the procedure's buffers.
   /// </summary>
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
             new CursorDef("P01XL2", "SELECT UsbCod, UsbDatNasc FROM Emt011 WHERE UsbCod = :AV8UsbCod ORDER BY UsbCod",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01XL2,1, GxCacheFrequency.OFF ,false,true )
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
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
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
