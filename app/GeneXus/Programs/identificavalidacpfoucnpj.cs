using GeneXus;
using System;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Tells whether a tax number, kept as a number without its leading zeros, is a valid CPF (11
   /// digits, a person) or CNPJ (14 digits, an organisation): "S" when its two check digits are
   /// right for either, else "N".
   /// </summary>
   public class identificavalidacpfoucnpj : GXProcedure
   {
      public identificavalidacpfoucnpj( )
      {
         context = new GxContext( );
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public identificavalidacpfoucnpj( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_NroCpfCnpj ,
                           out string aP1_IndCodigoCorreto )
      {
         this.AV8NroCpfCnpj = aP0_NroCpfCnpj;
         this.AV9IndCodigoCorreto = "" ;
         initialize();
         executePrivate();
         aP1_IndCodigoCorreto=this.AV9IndCodigoCorreto;
      }

      public string executeUdp( long aP0_NroCpfCnpj )
      {
         execute(aP0_NroCpfCnpj, out aP1_IndCodigoCorreto);
         return AV9IndCodigoCorreto ;
      }

      void executePrivate( )
      {
         AV9IndCodigoCorreto = ((ValidaCpf( AV8NroCpfCnpj) || ValidaCnpj( AV8NroCpfCnpj)) ? "S" : "N");
         cleanup();
      }

      /// <summary>A CPF: at most 11 digits, not all the same digit, both check digits right.</summary>
      public static bool ValidaCpf( long nro )
      {
         if ( nro <= 0 || nro > 99999999999L )
         {
            return false ;
         }
         string d = StringUtil.PadL( nro.ToString(), 11, "0");
         if ( d.Replace( d.Substring( 0, 1), "").Length == 0 )
         {
            return false ;
         }
         return ( DigitoVerificador( d, 9, 10) == d[9]-'0' ) && ( DigitoVerificador( d, 10, 11) == d[10]-'0' ) ;
      }

      /// <summary>A CNPJ: at most 14 digits, both check digits right (weights 2 to 9 from the right).</summary>
      public static bool ValidaCnpj( long nro )
      {
         if ( nro <= 0 || nro > 99999999999999L )
         {
            return false ;
         }
         string d = StringUtil.PadL( nro.ToString(), 14, "0");
         return ( DigitoVerificador( d, 12, 9) == d[12]-'0' ) && ( DigitoVerificador( d, 13, 9) == d[13]-'0' ) ;
      }

      /// <summary>
      /// Modulo-11 check digit of the first n digits: weights grow from 2 at the rightmost digit
      /// and restart at 2 after maxPeso (a CPF never restarts, a CNPJ restarts after 9).
      /// </summary>
      static int DigitoVerificador( string d ,
                                    int n ,
                                    int maxPeso )
      {
         int soma = 0;
         int peso = 2;
         for ( int i = n - 1 ; i >= 0 ; i-- )
         {
            soma += (d[i]-'0') * peso;
            peso = ((peso == maxPeso) ? 2 : peso + 1);
         }
         int resto = soma % 11;
         return ((resto < 2) ? 0 : 11 - resto) ;
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      public override void initialize( )
      {
         AV9IndCodigoCorreto = "";
         context.Gx_err = 0;
      }

      private long AV8NroCpfCnpj ;
      private string AV9IndCodigoCorreto ;
      private string aP1_IndCodigoCorreto ;
   }

}
