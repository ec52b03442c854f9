using System;
using System.Drawing.Printing;
using System.Data.SqlTypes;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Xml;
using GeneXus.XML;

namespace GeneXus.Programs {
   /// <summary>
   /// Seeds the DICIONARIO table with a default Portuguese description for each of eight fixed
   /// keys. A description that already exists is never overwritten.
   /// </summary>
   public class carganomedicionariosdosistema : GXProcedure
   {
      public carganomedicionariosdosistema( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("EltaRix");
      }

      /// <summary>
      /// This constructor shares the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public carganomedicionariosdosistema( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      public void executeSubmit( )
      {
         carganomedicionariosdosistema objcarganomedicionariosdosistema;
         objcarganomedicionariosdosistema = new carganomedicionariosdosistema();
         objcarganomedicionariosdosistema.context.SetSubmitInitialConfig(context);
         objcarganomedicionariosdosistema.initialize();
         // The work runs on a thread-pool thread against a fresh instance that takes the submit
         // configuration, so this method returns before the seeding finishes.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objcarganomedicionariosdosistema);
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((carganomedicionariosdosistema)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      private void executePrivate( )
      {
         // The table code is set only here. Each later call receives AV8TgeCodTabela by reference
         // and uses whatever it holds afterwards.
         AV8TgeCodTabela = "DICIONARIO";
         AV9TgeCodChave = "ADC";
         // AV10TgeValConteudo is an out argument, so each lookup replaces the previous key's
         // value, including a default written just before.
         new GeneXus.Programs.pgrp003(context ).execute(  AV8TgeCodTabela,  AV9TgeCodChave, out  AV10TgeValConteudo) ;
         // RTrim makes an empty or all-blank result count as missing. Only then is the default
         // written, so rerunning the procedure leaves existing entries unchanged.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV10TgeValConteudo), "") == 0 )
         {
            AV10TgeValConteudo = "Documento arquivístico";
            // GXt_char1 goes to pgrp001 by reference, so it is reset before every call rather than
            // relying on what an earlier call left in it.
            GXt_char1 = "MUDAR##";
            new GeneXus.Programs.pgrp001(context ).execute( ref  GXt_char1, ref  AV8TgeCodTabela, ref  AV9TgeCodChave, ref  AV10TgeValConteudo) ;
         }
         AV9TgeCodChave = "APP";
         new GeneXus.Programs.pgrp003(context ).execute(  AV8TgeCodTabela,  AV9TgeCodChave, out  AV10TgeValConteudo) ;
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV10TgeValConteudo), "") == 0 )
         {
            AV10TgeValConteudo = "Analítica de publicação periódica";
            GXt_char1 = "MUDAR##";
            new GeneXus.Programs.pgrp001(context ).execute( ref  GXt_char1, ref  AV8TgeCodTabela, ref  AV9TgeCodChave, ref  AV10TgeValConteudo) ;
         }
         AV9TgeCodChave = "AUT";
         new GeneXus.Programs.pgrp003(context ).execute(  AV8TgeCodTabela,  AV9TgeCodChave, out  AV10TgeValConteudo) ;
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV10TgeValConteudo), "") == 0 )
         {
            AV10TgeValConteudo = "Autoridades";
            GXt_char1 = "MUDAR##";
            new GeneXus.Programs.pgrp001(context ).execute( ref  GXt_char1, ref  AV8TgeCodTabela, ref  AV9TgeCodChave, ref  AV10TgeValConteudo) ;
         }
         AV9TgeCodChave = "GER";
         new GeneXus.Programs.pgrp003(context ).execute(  AV8TgeCodTabela,  AV9TgeCodChave, out  AV10TgeValConteudo) ;
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV10TgeValConteudo), "") == 0 )
         {
            AV10TgeValConteudo = "Dicionário geral do sistema";
            GXt_char1 = "MUDAR##";
            new GeneXus.Programs.pgrp001(context ).execute( ref  GXt_char1, ref  AV8TgeCodTabela, ref  AV9TgeCodChave, ref  AV10TgeValConteudo) ;
         }
         AV9TgeCodChave = "MNT";
         new GeneXus.Programs.pgrp003(context ).execute(  AV8TgeCodTabela,  AV9TgeCodChave, out  AV10TgeValConteudo) ;
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV10TgeValConteudo), "") == 0 )
         {
            AV10TgeValConteudo = "Monografia no todo";
            GXt_char1 = "MUDAR##";
            new GeneXus.Programs.pgrp001(context ).execute( ref  GXt_char1, ref  AV8TgeCodTabela, ref  AV9TgeCodChave, ref  AV10TgeValConteudo) ;
         }
         AV9TgeCodChave = "TA1";
         new GeneXus.Programs.pgrp003(context ).execute(  AV8TgeCodTabela,  AV9TgeCodChave, out  AV10TgeValConteudo) ;
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV10TgeValConteudo), "") == 0 )
         {
            AV10TgeValConteudo = "Trabalho acadêmico";
            GXt_char1 = "MUDAR##";
            new GeneXus.Programs.pgrp001(context ).execute( ref  GXt_char1, ref  AV8TgeCodTabela, ref  AV9TgeCodChave, ref  AV10TgeValConteudo) ;
         }
         AV9TgeCodChave = "PPT";
         new GeneXus.Programs.pgrp003(context ).execute(  AV8TgeCodTabela,  AV9TgeCodChave, out  AV10TgeValConteudo) ;
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV10TgeValConteudo), "") == 0 )
         {
            AV10TgeValConteudo = "Publicação periódica no todo";
            GXt_char1 = "MUDAR##";
            new GeneXus.Programs.pgrp001(context ).execute( ref  GXt_char1, ref  AV8TgeCodTabela, ref  AV9TgeCodChave, ref  AV10TgeValConteudo) ;
         }
         AV9TgeCodChave = "ANM";
         new GeneXus.Programs.pgrp003(context ).execute(  AV8TgeCodTabela,  AV9TgeCodChave, out  AV10TgeValConteudo) ;
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV10TgeValConteudo), "") == 0 )
         {
            AV10TgeValConteudo = "Analítica de Monografia";
            GXt_char1 = "MUDAR##";
            new GeneXus.Programs.pgrp001(context ).execute( ref  GXt_char1, ref  AV8TgeCodTabela, ref  AV9TgeCodChave, ref  AV10TgeValConteudo) ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance created its own context through the
         // parameterless constructor.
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
         AV8TgeCodTabela = "";
         AV9TgeCodChave = "";
         AV10TgeValConteudo = "";
         GXt_char1 = "";
         // Clears any error code left in the context before the run starts.
         context.Gx_err = 0;
      }

      private String AV8TgeCodTabela ;
      private String AV9TgeCodChave ;
      private String AV10TgeValConteudo ;
      private String GXt_char1 ;
   }

}
