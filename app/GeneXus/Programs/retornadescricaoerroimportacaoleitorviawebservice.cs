/*
 * Maps an import return code to a Portuguese error description and returns it through an out
 * parameter. execute stores the code, calls initialize, then executePrivate, which reads the first
 * two characters and walks a nested chain of string comparisons to pick a fixed message. Code 11
 * is the exception: its message is cut from the input itself. No database cursor is opened, so
 * cleanup only closes connections when this instance created its own context. executeSubmit runs
 * the same work on a thread-pool thread with a new instance.
 */
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Programs;
using System;
using System.Threading;
namespace GeneXus.Programs {
   /// <summary>
   /// Turns an import return code into a Portuguese description of the error.
   /// </summary>
   public class retornadescricaoerroimportacaoleitorviawebservice : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it builds its own context, loads the data stores and marks itself as
      /// main, so cleanup closes the connections at the end of the run.
      /// </summary>
      public retornadescricaoerroimportacaoleitorviawebservice( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when another program calls this one: it shares the caller's context, and IsMain false
      /// keeps cleanup from closing connections the caller still needs.
      /// </summary>
      public retornadescricaoerroimportacaoleitorviawebservice( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Nothing to release, because the instance holds no cursors or buffers beyond its context.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// The description starts empty, so a code that matches no branch comes back as an empty
      /// string.
      /// </summary>
      public void execute( string aP0_ParmCodMensagem ,
                           out string aP1_ParmDscMensagem )
      {
         // The code is stored before initialize, which only clears AV10CodRetorno and the error
         // flag, so the input survives it.
         this.AV8ParmCodMensagem = aP0_ParmCodMensagem;
         this.AV9ParmDscMensagem = "" ;
         initialize();
         executePrivate();
         aP1_ParmDscMensagem=this.AV9ParmDscMensagem;
      }

      /// <summary>
      /// Returns the description directly; the out argument is sent into a private field only to
      /// satisfy execute's signature.
      /// </summary>
      public string executeUdp( string aP0_ParmCodMensagem )
      {
         execute(aP0_ParmCodMensagem, out aP1_ParmDscMensagem);
         return AV9ParmDscMensagem ;
      }

      public void executeSubmit( string aP0_ParmCodMensagem ,
                                 out string aP1_ParmDscMensagem )
      {
         retornadescricaoerroimportacaoleitorviawebservice objretornadescricaoerroimportacaoleitorviawebservice;
         // The new instance comes from the parameterless constructor, so it owns its context and
         // closes its own connections when cleanup runs.
         objretornadescricaoerroimportacaoleitorviawebservice = new retornadescricaoerroimportacaoleitorviawebservice();
         objretornadescricaoerroimportacaoleitorviawebservice.AV8ParmCodMensagem = aP0_ParmCodMensagem;
         objretornadescricaoerroimportacaoleitorviawebservice.AV9ParmDscMensagem = "" ;
         // Copies settings from the calling context to the new instance before it is initialized
         // and queued.
         objretornadescricaoerroimportacaoleitorviawebservice.context.SetSubmitInitialConfig(context);
         objretornadescricaoerroimportacaoleitorviawebservice.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornadescricaoerroimportacaoleitorviawebservice);
         // This reads the calling instance's own field, not the queued instance's result, which is
         // computed later on another thread.
         aP1_ParmDscMensagem=this.AV9ParmDscMensagem;
      }

      /// <summary>
      /// Runs on a thread-pool thread. Any exception is written to the event log under "Design" and
      /// is not rethrown, so the submitter is never told of it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornadescricaoerroimportacaoleitorviawebservice)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Fills AV9ParmDscMensagem from AV8ParmCodMensagem and ends with cleanup, so one call covers
      /// the whole run of the instance.
      /// </summary>
      private void executePrivate( )
      {
         // Cleared again here, so the result starts empty whichever entry point prepared the
         // instance.
         AV9ParmDscMensagem = "";
         // Only the first two characters pick the message, and they are read without trimming.
         // Example: " 14" reads as " 1", matches nothing and yields an empty description.
         AV10CodRetorno = StringUtil.Substring( AV8ParmCodMensagem, 1, 2);
         // "00" yields only the generic word "Erro".
         if ( StringUtil.StrCmp(AV10CodRetorno, "00") == 0 )
         {
            AV9ParmDscMensagem = "Erro";
         }
         else
         {
            if ( StringUtil.StrCmp(AV10CodRetorno, "11") == 0 )
            {
               // Code 11 carries its own text. After trimming, characters 3 to 16 are returned.
               // Example: "11ABCDEFGHIJKLMNOP" gives "ABCDEFGHIJKLMN".
               AV9ParmDscMensagem = StringUtil.Substring( StringUtil.Trim( AV8ParmCodMensagem), 3, 14);
            }
            else
            {
               // Codes 12 to 19 report missing or inconsistent input fields in the imported
               // record.
               if ( StringUtil.StrCmp(AV10CodRetorno, "12") == 0 )
               {
                  // Each remaining branch assigns a fixed literal. The first matching comparison
                  // wins and the rest of the chain is skipped.
                  AV9ParmDscMensagem = "Nome ou Tipo vazios";
               }
               else
               {
                  if ( StringUtil.StrCmp(AV10CodRetorno, "13") == 0 )
                  {
                     AV9ParmDscMensagem = "Código do leitor vazio";
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(AV10CodRetorno, "14") == 0 )
                     {
                        AV9ParmDscMensagem = "Leitor já existe";
                     }
                     else
                     {
                        if ( StringUtil.StrCmp(AV10CodRetorno, "15") == 0 )
                        {
                           AV9ParmDscMensagem = "CPF incorreto";
                        }
                        else
                        {
                           if ( StringUtil.StrCmp(AV10CodRetorno, "16") == 0 )
                           {
                              AV9ParmDscMensagem = "Leitor duplicado pelo nome ou pelo CPF";
                           }
                           else
                           {
                              if ( StringUtil.StrCmp(AV10CodRetorno, "17") == 0 )
                              {
                                 AV9ParmDscMensagem = "Tipo de função diferente de INS e UPD";
                              }
                              else
                              {
                                 if ( StringUtil.StrCmp(AV10CodRetorno, "18") == 0 )
                                 {
                                    AV9ParmDscMensagem = "Local de trabalho informado porém inexistente";
                                 }
                                 else
                                 {
                                    if ( StringUtil.StrCmp(AV10CodRetorno, "19") == 0 )
                                    {
                                       AV9ParmDscMensagem = "Setor do local de trabalho informado porem inexistente";
                                    }
                                    else
                                    {
                                       // The sequence jumps from 19 to 21, so "20" falls through
                                       // and yields an empty description.
                                       if ( StringUtil.StrCmp(AV10CodRetorno, "21") == 0 )
                                       {
                                          AV9ParmDscMensagem = "Tipo de leitor sem cadastro";
                                       }
                                       else
                                       {
                                          if ( StringUtil.StrCmp(AV10CodRetorno, "22") == 0 )
                                          {
                                             AV9ParmDscMensagem = "Unidade depositária sem cadastro";
                                          }
                                          else
                                          {
                                             if ( StringUtil.StrCmp(AV10CodRetorno, "23") == 0 )
                                             {
                                                AV9ParmDscMensagem = "Senha configurada como obrigatória mas não foi informada";
                                             }
                                             else
                                             {
                                                if ( StringUtil.StrCmp(AV10CodRetorno, "24") == 0 )
                                                {
                                                   AV9ParmDscMensagem = "Tipo de leitor não permite atualizacao via web service";
                                                }
                                                else
                                                {
                                                   // Codes 25 to 27 only apply when the system is set
                                                   // up to identify readers by GUID.
                                                   if ( StringUtil.StrCmp(AV10CodRetorno, "25") == 0 )
                                                   {
                                                      AV9ParmDscMensagem = "Sistema configurado para utilizar GUID, não informe o código leitor";
                                                   }
                                                   else
                                                   {
                                                      if ( StringUtil.StrCmp(AV10CodRetorno, "26") == 0 )
                                                      {
                                                         AV9ParmDscMensagem = "Sistema configurado para utilizar GUID, requerido parâmetro geral do sistema para código automático do leitor";
                                                      }
                                                      else
                                                      {
                                                         // Any code after 27, or any other unlisted code,
                                                         // leaves the description empty.
                                                         if ( StringUtil.StrCmp(AV10CodRetorno, "27") == 0 )
                                                         {
                                                            AV9ParmDscMensagem = "Sistema configurado para utilizar GUID, GUID não informado";
                                                         }
                                                      }
                                                   }
                                                }
                                             }
                                          }
                                       }
                                    }
                                 }
                              }
                           }
                        }
                     }
                  }
               }
            }
         }
         // cleanup runs after the description is set, so execute can still copy the finished value
         // to its out parameter afterwards.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that created its own context closes its connections. A shared context
         // stays open for the caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Left empty because this procedure opens no cursors.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Clears the extracted code so that a reused instance does not start with a stale value.
      /// </summary>
      public override void initialize( )
      {
         AV10CodRetorno = "";
         // Resets the context error code to 0, so an earlier failure on a shared context does not
         // carry into this run.
         context.Gx_err = 0;
      }

      /// <summary>
      /// The code exactly as the caller passed it. It is trimmed only in the code 11 branch.
      /// </summary>
      private string AV8ParmCodMensagem ;
      private string AV9ParmDscMensagem ;
      /// <summary>
      /// The two-character prefix that selects the message, taken from the untrimmed input.
      /// </summary>
      private string AV10CodRetorno ;
      /// <summary>
      /// Only the target of executeUdp's out argument; nothing else reads it.
      /// </summary>
      private string aP1_ParmDscMensagem ;
   }

}
