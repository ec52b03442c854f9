using GeneXus;
using System;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Formats a tax number kept as a number: a CPF as 999.999.999-99, a CNPJ as
   /// 99.999.999/9999-99. A number of up to 11 digits that is a valid CPF is a CPF; else a valid
   /// CNPJ, or a number longer than 11 digits, is a CNPJ. Zero gives an empty text.
   /// </summary>
   public class identificaeditacpfoucnpj : GXProcedure
   {
      public identificaeditacpfoucnpj( )
      {
         context = new GxContext( );
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public identificaeditacpfoucnpj( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_NroCpfCnpj ,
                           out string aP1_NroEdit )
      {
         this.AV8NroCpfCnpj = aP0_NroCpfCnpj;
         this.AV9NroEdit = "" ;
         initialize();
         executePrivate();
         aP1_NroEdit=this.AV9NroEdit;
      }

      void executePrivate( )
      {
         if ( AV8NroCpfCnpj == 0 )
         {
            AV9NroEdit = "";
         }
         else if ( identificavalidacpfoucnpj.ValidaCpf( AV8NroCpfCnpj) || ( ! identificavalidacpfoucnpj.ValidaCnpj( AV8NroCpfCnpj) && ( AV8NroCpfCnpj <= 99999999999L ) ) )
         {
            AV10Dig = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV8NroCpfCnpj), 11, 0)), 11, "0");
            AV9NroEdit = StringUtil.Substring( AV10Dig, 1, 3) + "." + StringUtil.Substring( AV10Dig, 4, 3) + "." + StringUtil.Substring( AV10Dig, 7, 3) + "-" + StringUtil.Substring( AV10Dig, 10, 2);
         }
         else
         {
            AV10Dig = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV8NroCpfCnpj), 15, 0)), 14, "0");
            AV9NroEdit = StringUtil.Substring( AV10Dig, 1, 2) + "." + StringUtil.Substring( AV10Dig, 3, 3) + "." + StringUtil.Substring( AV10Dig, 6, 3) + "/" + StringUtil.Substring( AV10Dig, 9, 4) + "-" + StringUtil.Substring( AV10Dig, 13, 2);
         }
         cleanup();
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
         AV9NroEdit = "";
         AV10Dig = "";
         context.Gx_err = 0;
      }

      private long AV8NroCpfCnpj ;
      private string AV9NroEdit ;
      private string AV10Dig ;
   }

}
