/*
 * Imports person records from a folder of semicolon-separated files into the database as a GeneXus
 * procedure. It first checks that bs_com_pessoa_fisica.csv exists and that cursor 1 returns a row,
 * inserting a FUN row through cursor 2 when it does not. It then loads the state, city,
 * neighbourhood, address and address-to-person files into parallel in-memory arrays. Next it reads
 * the person file line by line, resolves each person's address, neighbourhood, city and state by
 * chained linear searches over those arrays, and inserts one row per person through cursor 0 with
 * several fixed values. The work runs in executePrivate, reached on the calling thread through
 * execute or on a thread-pool thread through executeSubmit, and each of its branches ends in
 * cleanup, which commits.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Services;
using System.Threading;
using GeneXus.Mail;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class importarcalreroprocedimentoleitores : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it builds its own context and loads its data stores, and IsMain
      /// true makes cleanup close the connections when the run ends.
      /// </summary>
      public importarcalreroprocedimentoleitores( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Used when called from another GeneXus object: it reuses the caller's context, and IsMain
      /// false leaves the connections open for the caller after cleanup.
      /// </summary>
      public importarcalreroprocedimentoleitores( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs the whole import on the calling thread. The folder is used as a plain prefix for each
      /// file name, and the encoding is passed to every file open.
      /// </summary>
      public void execute( string aP0_EndPastaArquivos ,
                           string aP1_ValEncoding )
      {
         this.AV413EndPastaArquivos = aP0_EndPastaArquivos;
         this.AV414ValEncoding = aP1_ValEncoding;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the import in the background on a new instance built with the parameterless
      /// constructor, so it has its own context and closes its own connections. The call returns at
      /// once, and an exception reaches only the event log.
      /// </summary>
      public void executeSubmit( string aP0_EndPastaArquivos ,
                                 string aP1_ValEncoding )
      {
         importarcalreroprocedimentoleitores objimportarcalreroprocedimentoleitores;
         objimportarcalreroprocedimentoleitores = new importarcalreroprocedimentoleitores();
         objimportarcalreroprocedimentoleitores.AV413EndPastaArquivos = aP0_EndPastaArquivos;
         objimportarcalreroprocedimentoleitores.AV414ValEncoding = aP1_ValEncoding;
         objimportarcalreroprocedimentoleitores.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( objimportarcalreroprocedimentoleitores.executePrivateCatch ));
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception left
      /// unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      /// <summary>
      /// The order of the steps matters: the person loop at the end resolves each row only against
      /// arrays filled by the five loops before it.
      /// </summary>
      private void executePrivate( )
      {
         // Gx_time holds the time taken in initialize, which runs just before this method.
         GX_msglist.addItem("entrei na procedure dos leitores as "+Gx_time);
         // No separator is inserted between the folder and the file name, so the folder value must
         // already end with one; without it the file name is appended directly to the folder's
         // last name part.
         AV412EndArquivo = StringUtil.Trim( AV413EndPastaArquivos) + StringUtil.Trim( "bs_com_pessoa_fisica.csv");
         AV15Arquivo.Source = AV412EndArquivo;
         // Only this file is checked before work starts. If it is missing, nothing is imported,
         // and cleanup still commits and exits.
         if ( ! AV15Arquivo.Exists() )
         {
            AV415TemErro = "S";
            GX_msglist.addItem("Processamento dos leitores não executado pois o arquivo bs_com_pessoa_fisica.csv não encontrado: "+StringUtil.Trim( AV412EndArquivo));
            cleanup();
         }
         else
         {
            AV416DataNula = DateTime.MinValue;
            // S11192 runs before any person row is written, because every person insert carries
            // the code FUN that S11192 inserts when cursor 1 returns no row.
            S11192 ();
            if ( returnInSub )
            {
               cleanup();
            }
            else
            {
               AV412EndArquivo = StringUtil.Trim( AV413EndPastaArquivos) + StringUtil.Trim( "bs_com_estado.csv");
               // dfropen gets record length 1024, an empty field delimiter, '#' as string
               // delimiter and the caller's encoding. dfrnext returns 0 while another record is
               // available, and each record is read whole by dfrgtxt (up to 2000 characters), then
               // split into AV419VetTextos by the helper procedure.
               AV417Ret = context.FileIOInstance.dfropen(AV412EndArquivo, 1024, "", "#", AV414ValEncoding);
               AV422iEstado = 0;
               while ( context.FileIOInstance.dfrnext() == 0 )
               {
                  AV417Ret = context.FileIOInstance.dfrgtxt( out  AV418ValLinha, 2000);
                  new desfrangalhatextoentreaspasirregular(context ).execute(  AV418ValLinha,  ";",  "@", out  AV419VetTextos, out  AV420QtdTextos) ;
                  // The arrays hold 999 states or 9999 rows for the other files. A state, city or
                  // neighbourhood file with more data lines than that runs past the array and
                  // throws; the address tables grow as needed.
                  AV422iEstado = (short)(AV422iEstado+1);
                  AV421Vt1NroEstado[AV422iEstado-1] = (short)(NumberUtil.Val( AV419VetTextos[0], "."));
                  // StringUtil.Substring is 1-based, so (1, 2) keeps the first two characters of
                  // the second field as the state abbreviation.
                  AV423Vt1SiglaEstado[AV422iEstado-1] = StringUtil.Substring( AV419VetTextos[1], 1, 2);
               }
               // AV422iEstado now holds the number of state rows and bounds the state search in
               // the person loop.
               AV417Ret = context.FileIOInstance.dfrclose();
               AV412EndArquivo = StringUtil.Trim( AV413EndPastaArquivos) + StringUtil.Trim( "bs_com_cidade.csv");
               AV417Ret = context.FileIOInstance.dfropen(AV412EndArquivo, 1024, "", "#", AV414ValEncoding);
               AV426iCidade = 0;
               while ( context.FileIOInstance.dfrnext() == 0 )
               {
                  AV417Ret = context.FileIOInstance.dfrgtxt( out  AV418ValLinha, 2000);
                  new desfrangalhatextoentreaspasirregular(context ).execute(  AV418ValLinha,  ";",  "@", out  AV419VetTextos, out  AV420QtdTextos) ;
                  AV426iCidade = (short)(AV426iCidade+1);
                  // The fields read are the city number, the name cut to 25 characters, and the
                  // state number that links the city to a row of the state arrays.
                  AV427Vt2NroCidade[AV426iCidade-1] = (int)(NumberUtil.Val( AV419VetTextos[0], "."));
                  AV428Vt2NomCidade[AV426iCidade-1] = StringUtil.Substring( AV419VetTextos[1], 1, 25);
                  AV429Vt2NroEstado[AV426iCidade-1] = (short)(NumberUtil.Val( AV419VetTextos[2], "."));
               }
               AV417Ret = context.FileIOInstance.dfrclose();
               AV412EndArquivo = StringUtil.Trim( AV413EndPastaArquivos) + StringUtil.Trim( "bs_com_bairro.csv");
               AV417Ret = context.FileIOInstance.dfropen(AV412EndArquivo, 1024, "", "#", AV414ValEncoding);
               AV430iBairro = 0;
               while ( context.FileIOInstance.dfrnext() == 0 )
               {
                  AV417Ret = context.FileIOInstance.dfrgtxt( out  AV418ValLinha, 2000);
                  new desfrangalhatextoentreaspasirregular(context ).execute(  AV418ValLinha,  ";",  "@", out  AV419VetTextos, out  AV420QtdTextos) ;
                  AV430iBairro = (short)(AV430iBairro+1);
                  AV431Vt3NroBairro[AV430iBairro-1] = (short)(NumberUtil.Val( AV419VetTextos[0], "."));
                  AV432Vt3NomBairro[AV430iBairro-1] = StringUtil.Substring( AV419VetTextos[1], 1, 25);
                  // The third field is the city number that links the neighbourhood to the city
                  // arrays.
                  AV433Vt3NroCidade[AV430iBairro-1] = (short)(NumberUtil.Val( AV419VetTextos[2], "."));
               }
               AV417Ret = context.FileIOInstance.dfrclose();
               AV412EndArquivo = StringUtil.Trim( AV413EndPastaArquivos) + StringUtil.Trim( "bs_com_endereco.csv");
               AV417Ret = context.FileIOInstance.dfropen(AV412EndArquivo, 1024, "", "#", AV414ValEncoding);
               AV434iEndereco = 0;
               while ( context.FileIOInstance.dfrnext() == 0 )
               {
                  AV417Ret = context.FileIOInstance.dfrgtxt( out  AV418ValLinha, 2000);
                  new desfrangalhatextoentreaspasirregular(context ).execute(  AV418ValLinha,  ";",  "@", out  AV419VetTextos, out  AV420QtdTextos) ;
                  AV434iEndereco = (int)(AV434iEndereco+1);
                  // Unlike the fixed tables, the address tables double when full. On the 10000th
                  // row the counter exceeds the 9999 slots, and all seven arrays grow to 19998
                  // together, so one index still addresses the same row in each of them.
                  if ( AV434iEndereco > AV435Vt4NroEndereco.Length )
                  {
                     Array.Resize( ref AV435Vt4NroEndereco, AV435Vt4NroEndereco.Length*2);
                     Array.Resize( ref AV436Vt4TipLogradouro, AV436Vt4TipLogradouro.Length*2);
                     Array.Resize( ref AV437Vt4NomLogradouro, AV437Vt4NomLogradouro.Length*2);
                     Array.Resize( ref AV438Vt4NroEstabelecimento, AV438Vt4NroEstabelecimento.Length*2);
                     Array.Resize( ref AV439Vt4DscComplemento, AV439Vt4DscComplemento.Length*2);
                     Array.Resize( ref AV440Vt4NroCep, AV440Vt4NroCep.Length*2);
                     Array.Resize( ref AV441Vt4NroBairro, AV441Vt4NroBairro.Length*2);
                  }
                  AV435Vt4NroEndereco[AV434iEndereco-1] = (int)(NumberUtil.Val( AV419VetTextos[0], "."));
                  // Street type, street name, building number, complement and postal code are cut
                  // to 20, 30, 20, 20 and 10 characters; the three street parts are later joined
                  // into one address text.
                  AV436Vt4TipLogradouro[AV434iEndereco-1] = StringUtil.Substring( AV419VetTextos[1], 1, 20);
                  AV437Vt4NomLogradouro[AV434iEndereco-1] = StringUtil.Substring( AV419VetTextos[2], 1, 30);
                  AV438Vt4NroEstabelecimento[AV434iEndereco-1] = StringUtil.Substring( AV419VetTextos[3], 1, 20);
                  AV439Vt4DscComplemento[AV434iEndereco-1] = StringUtil.Substring( AV419VetTextos[4], 1, 20);
                  AV440Vt4NroCep[AV434iEndereco-1] = StringUtil.Substring( AV419VetTextos[5], 1, 10);
                  // The seventh field links the address to a neighbourhood number.
                  AV441Vt4NroBairro[AV434iEndereco-1] = (short)(NumberUtil.Val( AV419VetTextos[6], "."));
               }
               AV417Ret = context.FileIOInstance.dfrclose();
               AV412EndArquivo = StringUtil.Trim( AV413EndPastaArquivos) + StringUtil.Trim( "bs_com_endereco_pf.csv");
               AV417Ret = context.FileIOInstance.dfropen(AV412EndArquivo, 1024, "", "#", AV414ValEncoding);
               AV442iEnderecoPf = 0;
               while ( context.FileIOInstance.dfrnext() == 0 )
               {
                  AV417Ret = context.FileIOInstance.dfrgtxt( out  AV418ValLinha, 2000);
                  new desfrangalhatextoentreaspasirregular(context ).execute(  AV418ValLinha,  ";",  "@", out  AV419VetTextos, out  AV420QtdTextos) ;
                  AV442iEnderecoPf = (int)(AV442iEnderecoPf+1);
                  // Same doubling rule as the address tables, applied to both link arrays at once
                  // so that they stay parallel.
                  if ( AV442iEnderecoPf > AV443Vt5NroEndereco.Length )
                  {
                     Array.Resize( ref AV443Vt5NroEndereco, AV443Vt5NroEndereco.Length*2);
                     Array.Resize( ref AV444Vt5NroPessoa, AV444Vt5NroPessoa.Length*2);
                  }
                  // Fields 3 and 4 hold the address number and the person number; fields 1 and 2
                  // are not used. Both are stored as int, like AV453NroEndereco and AV446NroPessoa
                  // they are compared with.
                  AV443Vt5NroEndereco[AV442iEnderecoPf-1] = (int)(NumberUtil.Val( AV419VetTextos[2], "."));
                  AV444Vt5NroPessoa[AV442iEnderecoPf-1] = (int)(NumberUtil.Val( AV419VetTextos[3], "."));
               }
               AV417Ret = context.FileIOInstance.dfrclose();
               // The person file is opened only after all five lookup files are loaded, since each
               // person row is resolved against all of them.
               AV412EndArquivo = StringUtil.Trim( AV413EndPastaArquivos) + StringUtil.Trim( "bs_com_pessoa_fisica.csv");
               AV417Ret = context.FileIOInstance.dfropen(AV412EndArquivo, 1024, "", "#", AV414ValEncoding);
               while ( context.FileIOInstance.dfrnext() == 0 )
               {
                  AV417Ret = context.FileIOInstance.dfrgtxt( out  AV418ValLinha, 2000);
                  // The third argument here is a double quote, where the lookup files pass '@'.
                  new desfrangalhatextoentreaspasirregular(context ).execute(  AV418ValLinha,  ";",  "\"", out  AV419VetTextos, out  AV420QtdTextos) ;
                  // The fourth and fifth fields of a person line are not read. Code, name, the
                  // text in the sixth field and the date text are cut to 14, 35, 100 and 10
                  // characters.
                  AV445UsbCod = StringUtil.Substring( AV419VetTextos[0], 1, 14);
                  AV446NroPessoa = (int)(NumberUtil.Val( AV419VetTextos[1], "."));
                  AV447UsbNom = StringUtil.Substring( AV419VetTextos[2], 1, 35);
                  // garnorex016 takes the name and the length 35 by reference and returns its
                  // result in the third argument. The temporaries GXt_char1 and GXt_int2 carry the
                  // values in and out, and the result becomes AV448UsbNomSemAcento.
                  GXt_char1 = AV448UsbNomSemAcento;
                  GXt_int2 = 35;
                  new garnorex016(context ).execute( ref  AV447UsbNom, ref  GXt_int2, ref  GXt_char1) ;
                  AV448UsbNomSemAcento = GXt_char1;
                  AV450UsbEndEletronico = StringUtil.Substring( AV419VetTextos[5], 1, 100);
                  AV451DatChar10 = StringUtil.Substring( AV419VetTextos[6], 1, 10);
                  // Every hyphen is removed before pgsp220 gets the text, so a 10-character value
                  // with two hyphens is passed as 8 characters. The output of pgsp220 becomes the
                  // birth date.
                  AV451DatChar10 = StringUtil.StringReplace( AV451DatChar10, "-", "");
                  new pgsp220(context ).execute(  AV451DatChar10, out  AV452UsbDatNascimento) ;
                  // The chain runs from person to address number, address, neighbourhood, city and
                  // state, each step a linear search bounded by its own row count. Every result is
                  // reset first, so a step without a match leaves its key at 0, and the next
                  // search then looks for key 0.
                  AV453NroEndereco = 0;
                  AV424i = 1;
                  // AV424i runs from 1 to the count while the arrays are 0-based, hence the -1 on
                  // every index.
                  while ( AV424i <= AV442iEnderecoPf )
                  {
                     if ( AV444Vt5NroPessoa[AV424i-1] == AV446NroPessoa )
                     {
                        AV453NroEndereco = AV443Vt5NroEndereco[AV424i-1];
                        // Setting the index to the count makes the increment below end the loop,
                        // so the first matching row wins. A person found at link row 3 costs 3
                        // comparisons rather than a scan of all rows.
                        AV424i = AV442iEnderecoPf;
                     }
                     AV424i = (int)(AV424i+1);
                  }
                  AV454UsbDesEndereco = "";
                  AV455UsbDscComplementoEndereco = "";
                  AV456UsbNroCep = "";
                  AV457NroBairro = 0;
                  AV424i = 1;
                  while ( AV424i <= AV434iEndereco )
                  {
                     if ( AV435Vt4NroEndereco[AV424i-1] == AV453NroEndereco )
                     {
                        // The address text is the trimmed type, a space, the trimmed name, a comma
                        // and a space, then the trimmed building number. With widths 20, 30 and 20
                        // it can reach 73 characters, and it is cut to 45 before the insert.
                        AV454UsbDesEndereco = StringUtil.Trim( AV436Vt4TipLogradouro[AV424i-1])+" "+StringUtil.Trim( AV437Vt4NomLogradouro[AV424i-1])+", "+StringUtil.Trim( AV438Vt4NroEstabelecimento[AV424i-1]);
                        AV455UsbDscComplementoEndereco = StringUtil.Trim( AV439Vt4DscComplemento[AV424i-1]);
                        AV456UsbNroCep = StringUtil.Trim( AV440Vt4NroCep[AV424i-1]);
                        AV457NroBairro = AV441Vt4NroBairro[AV424i-1];
                        AV424i = AV434iEndereco;
                     }
                     AV424i = (int)(AV424i+1);
                  }
                  AV458UsbNomBairro = "";
                  AV459NroCidade = 0;
                  AV424i = 1;
                  while ( AV424i <= AV430iBairro )
                  {
                     if ( AV431Vt3NroBairro[AV424i-1] == AV457NroBairro )
                     {
                        // The neighbourhood name and city number come from the first neighbourhood
                        // row whose number matches the address's neighbourhood.
                        AV458UsbNomBairro = AV432Vt3NomBairro[AV424i-1];
                        AV459NroCidade = AV433Vt3NroCidade[AV424i-1];
                        AV424i = (short)(AV430iBairro);
                     }
                     AV424i = (int)(AV424i+1);
                  }
                  AV460UsbNomCidade = "";
                  AV461NroEstado = 0;
                  AV424i = 1;
                  while ( AV424i <= AV426iCidade )
                  {
                     if ( AV427Vt2NroCidade[AV424i-1] == AV459NroCidade )
                     {
                        AV460UsbNomCidade = AV428Vt2NomCidade[AV424i-1];
                        AV461NroEstado = AV429Vt2NroEstado[AV424i-1];
                        AV424i = AV426iCidade;
                     }
                     AV424i = (int)(AV424i+1);
                  }
                  AV462UsbDesUF = "";
                  AV424i = 1;
                  while ( AV424i <= AV422iEstado )
                  {
                     if ( AV421Vt1NroEstado[AV424i-1] == AV461NroEstado )
                     {
                        // The state abbreviation ends the chain; with no matching state it stays
                        // empty and is inserted that way.
                        AV462UsbDesUF = AV423Vt1SiglaEstado[AV424i-1];
                        AV424i = AV422iEstado;
                     }
                     AV424i = (int)(AV424i+1);
                  }
                  // The A-prefixed fields are the parameters of cursor 0's insert, filled from the
                  // values resolved above.
                  A787UsbCod = AV445UsbCod;
                  A786UsbNom = AV447UsbNom;
                  A948UsbNomSemA = AV448UsbNomSemAcento;
                  A941UsbEndElet = AV450UsbEndEletronico;
                  A930UsbDatNasc = AV452UsbDatNascimento;
                  // Only the first 45 characters of the joined address are kept, so a 73-character
                  // address loses its last 28.
                  A935UsbDesEnde = StringUtil.Substring( AV454UsbDesEndereco, 1, 45);
                  A1052UsbDscComp = AV455UsbDscComplementoEndereco;
                  n1052UsbDscComp = false;
                  A950UsbNroCep = AV456UsbNroCep;
                  A944UsbNomBair = AV458UsbNomBairro;
                  A945UsbNomCida = AV460UsbNomCidade;
                  A939UsbDesUF = AV462UsbDesUF;
                  // The active flag, sex, validity date, registration date, the code FUN and
                  // SetCod 1 are the same fixed values for every imported row.
                  A942UsbIndAtiv = "S";
                  A943UsbIndSexo = "M";
                  A934UsbDatVali = context.localUtil.YMDToD( 2014, 12, 31);
                  A929UsbDatCada = context.localUtil.YMDToD( 2014, 5, 1);
                  A883TiuCod = "FUN";
                  A779SetCod = 1;
                  n779SetCod = false;
                  // One insert per line of the person file. The cursor is closed before its status
                  // is read.
                  pr_default.execute(0, new Object[] {A787UsbCod, A786UsbNom, A948UsbNomSemA, A930UsbDatNasc, A943UsbIndSexo, A929UsbDatCada, A935UsbDesEnde, A944UsbNomBair, A945UsbNomCida, A950UsbNroCep, A939UsbDesUF, A942UsbIndAtiv, A934UsbDatVali, A883TiuCod, A941UsbEndElet, n779SetCod, A779SetCod, n1052UsbDscComp, A1052UsbDscComp});
                  pr_default.close(0);
                  // Status 1 sets Gx_err and the GXM_noupdate message, and any other status clears
                  // them. The loop continues either way, so after the loop these values describe
                  // only the last row.
                  if ( (pr_default.getStatus(0) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = (string)(context.GetMessage( "GXM_noupdate"));
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
               }
               AV417Ret = context.FileIOInstance.dfrclose();
               // The success message is added whenever the loop ends, whatever Gx_err was for
               // individual rows.
               GX_msglist.addItem("Importação dos leitores efetuada com sucesso !");
               cleanup();
            }
         }
      }

      /// <summary>
      /// Reads at most one row from cursor 1, because the loop breaks after the first fetch, and
      /// AV425IndExiste records whether a row came back. Only when no row came back does it insert
      /// a row with code FUN and fixed settings through cursor 2. Gx_err and Gx_emsg then report
      /// that insert's status the same way the person insert does.
      /// </summary>
      protected void S11192( )
      {
         AV425IndExiste = "N";
         pr_default.execute(1);
         // The loop ends when the status is 101. The fetched values go into A883TiuCod and
         // A884TiuDes, and they are not read before the person loop sets A883TiuCod again.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A883TiuCod = P016Q3_A883TiuCod[0];
            A884TiuDes = P016Q3_A884TiuDes[0];
            AV425IndExiste = "S";
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
         if ( StringUtil.StrCmp(AV425IndExiste, "N") == 0 )
         {
            A883TiuCod = "FUN";
            A884TiuDes = "Funcionário";
            A886TiuInd1 = " ";
            A887TiuInd2 = " ";
            A890TiuQtdReno = 3;
            A891TiuQtdRese = 3;
            A1014TiuTipAute = "I";
            n1014TiuTipAute = false;
            A893TiuTipPerm = "T";
            A894TiuTipReti = "N";
            A892TiuTipCalc = 0;
            A889TiuQtdMaxD = 0;
            A895TiuValMult = (decimal)(1);
            A885TiuDesCamp = "";
            A888TiuIndPaga = "S";
            pr_default.execute(2, new Object[] {A883TiuCod, A884TiuDes, A889TiuQtdMaxD, A888TiuIndPaga, A885TiuDesCamp, A890TiuQtdReno, A894TiuTipReti, A891TiuQtdRese, A892TiuTipCalc, A895TiuValMult, A893TiuTipPerm, A886TiuInd1, A887TiuInd2, n1014TiuTipAute, A1014TiuTipAute});
            pr_default.close(2);
            if ( (pr_default.getStatus(2) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate"));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
      }

      /// <summary>
      /// Commits all data stores under this procedure's name, closes connections only for a
      /// standalone run, and then ends through exitApplication.
      /// </summary>
      protected void cleanup( )
      {
         context.CommitDataStores("ImportarCalreroProcedimentoLeitores");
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

      /// <summary>
      /// Presets every text slot to empty so that lookups and unread fields never see null. The
      /// table sizes set here are the row limits for each CSV, except the address tables, which
      /// grow as needed.
      /// </summary>
      public override void initialize( )
      {
         Gx_time = "";
         AV412EndArquivo = "";
         // The file object starts at the physical path. executePrivate sets Source to the full
         // file path before calling Exists.
         AV15Arquivo = new GxFile(context.GetPhysicalPath());
         AV415TemErro = "";
         AV416DataNula = DateTime.MinValue;
         AV418ValLinha = "";
         // Preset to 100 empty fields; the person loop reads indices up to 6.
         AV419VetTextos = new string [100] ;
         for ( GX_I = 1 ; GX_I <= 100 ; GX_I++ )
         {
            AV419VetTextos[GX_I-1] = "";
         }
         AV421Vt1NroEstado = new short [999] ;
         AV423Vt1SiglaEstado = new string [999] ;
         for ( GX_I = 1 ; GX_I <= 999 ; GX_I++ )
         {
            AV423Vt1SiglaEstado[GX_I-1] = "";
         }
         AV427Vt2NroCidade = new int [9999] ;
         AV428Vt2NomCidade = new string [9999] ;
         for ( GX_I = 1 ; GX_I <= 9999 ; GX_I++ )
         {
            AV428Vt2NomCidade[GX_I-1] = "";
         }
         AV429Vt2NroEstado = new short [9999] ;
         AV431Vt3NroBairro = new short [9999] ;
         AV432Vt3NomBairro = new string [9999] ;
         for ( GX_I = 1 ; GX_I <= 9999 ; GX_I++ )
         {
            AV432Vt3NomBairro[GX_I-1] = "";
         }
         AV433Vt3NroCidade = new short [9999] ;
         AV435Vt4NroEndereco = new int [9999] ;
         AV436Vt4TipLogradouro = new string [9999] ;
         for ( GX_I = 1 ; GX_I <= 9999 ; GX_I++ )
         {
            AV436Vt4TipLogradouro[GX_I-1] = "";
         }
         AV437Vt4NomLogradouro = new string [9999] ;
         for ( GX_I = 1 ; GX_I <= 9999 ; GX_I++ )
         {
            AV437Vt4NomLogradouro[GX_I-1] = "";
         }
         AV438Vt4NroEstabelecimento = new string [9999] ;
         for ( GX_I = 1 ; GX_I <= 9999 ; GX_I++ )
         {
            AV438Vt4NroEstabelecimento[GX_I-1] = "";
         }
         AV439Vt4DscComplemento = new string [9999] ;
         for ( GX_I = 1 ; GX_I <= 9999 ; GX_I++ )
         {
            AV439Vt4DscComplemento[GX_I-1] = "";
         }
         AV440Vt4NroCep = new string [9999] ;
         for ( GX_I = 1 ; GX_I <= 9999 ; GX_I++ )
         {
            AV440Vt4NroCep[GX_I-1] = "";
         }
         AV441Vt4NroBairro = new short [9999] ;
         AV443Vt5NroEndereco = new int [9999] ;
         AV444Vt5NroPessoa = new int [9999] ;
         AV445UsbCod = "";
         AV447UsbNom = "";
         AV448UsbNomSemAcento = "";
         GXt_char1 = "";
         AV450UsbEndEletronico = "";
         AV451DatChar10 = "";
         AV452UsbDatNascimento = DateTime.MinValue;
         AV454UsbDesEndereco = "";
         AV455UsbDscComplementoEndereco = "";
         AV456UsbNroCep = "";
         AV458UsbNomBairro = "";
         AV460UsbNomCidade = "";
         AV462UsbDesUF = "";
         A787UsbCod = "";
         A786UsbNom = "";
         A948UsbNomSemA = "";
         A941UsbEndElet = "";
         A930UsbDatNasc = DateTime.MinValue;
         A935UsbDesEnde = "";
         A1052UsbDscComp = "";
         A950UsbNroCep = "";
         A944UsbNomBair = "";
         A945UsbNomCida = "";
         A939UsbDesUF = "";
         A942UsbIndAtiv = "";
         A943UsbIndSexo = "";
         A934UsbDatVali = DateTime.MinValue;
         A929UsbDatCada = DateTime.MinValue;
         A883TiuCod = "";
         Gx_emsg = "";
         AV425IndExiste = "";
         scmdbuf = "";
         // Single-slot buffers that cursor 1 fills on each fetch and that S11192 reads at index 0.
         P016Q3_A883TiuCod = new string[] {""} ;
         P016Q3_A884TiuDes = new string[] {""} ;
         A884TiuDes = "";
         A886TiuInd1 = "";
         A887TiuInd2 = "";
         A1014TiuTipAute = "";
         A893TiuTipPerm = "";
         A894TiuTipReti = "";
         A885TiuDesCamp = "";
         A888TiuIndPaga = "";
         // Cursor 0 is the person insert, cursor 1 is the read in S11192 with its two result
         // buffers, and cursor 2 is the FUN insert. The index in each execute call selects one of
         // these entries.
         pr_default = new DataStoreProvider(context, new importarcalreroprocedimentoleitores__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               P016Q3_A883TiuCod, P016Q3_A884TiuDes
               }
               , new Object[] {
               }
            }
         );
         Gx_time = context.localUtil.Time( );
         /* GeneXus formulas. */
         Gx_time = context.localUtil.Time( );
         // Gx_err starts at 0, so a run with no inserts reports no error.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Holds the status of the latest file call; each open, read and close overwrites it.
      /// </summary>
      private short AV417Ret ;
      /// <summary>
      /// The row counts of the state, city, neighbourhood, address and link files each bound the
      /// search over their own arrays in the person loop.
      /// </summary>
      private short AV422iEstado ;
      /// <summary>
      /// These are parallel arrays: one index in the Vt1 arrays is one state row, and likewise Vt2
      /// holds cities, Vt3 neighbourhoods, Vt4 addresses and Vt5 person-address links.
      /// </summary>
      private short[] AV421Vt1NroEstado ;
      private short AV426iCidade ;
      private short[] AV429Vt2NroEstado ;
      private short[] AV431Vt3NroBairro ;
      private short[] AV433Vt3NroCidade ;
      private int AV434iEndereco ;
      private int[] AV435Vt4NroEndereco ;
      private short[] AV441Vt4NroBairro ;
      private int AV442iEnderecoPf ;
      private int[] AV443Vt5NroEndereco ;
      private int[] AV444Vt5NroPessoa ;
      private short GXt_int2 ;
      /// <summary>
      /// One loop index is shared by all five lookups and reset to 1 before each of them.
      /// </summary>
      private int AV424i ;
      private short AV459NroCidade ;
      private short AV461NroEstado ;
      private short A890TiuQtdReno ;
      private short A891TiuQtdRese ;
      private short A892TiuTipCalc ;
      private int AV420QtdTextos ;
      private int[] AV427Vt2NroCidade ;
      private int AV430iBairro ;
      private int AV446NroPessoa ;
      private int AV453NroEndereco ;
      private int AV457NroBairro ;
      private int GX_INS13 ;
      private int A779SetCod ;
      private int GX_INS11 ;
      private int A889TiuQtdMaxD ;
      private int GX_I ;
      private decimal A895TiuValMult ;
      private string AV413EndPastaArquivos ;
      private string AV414ValEncoding ;
      private string Gx_time ;
      private string AV412EndArquivo ;
      private string AV415TemErro ;
      private string AV418ValLinha ;
      private string[] AV419VetTextos ;
      private string[] AV423Vt1SiglaEstado ;
      private string[] AV428Vt2NomCidade ;
      private string[] AV432Vt3NomBairro ;
      private string[] AV436Vt4TipLogradouro ;
      private string[] AV437Vt4NomLogradouro ;
      private string[] AV438Vt4NroEstabelecimento ;
      private string[] AV439Vt4DscComplemento ;
      private string[] AV440Vt4NroCep ;
      private string AV445UsbCod ;
      private string AV447UsbNom ;
      private string AV448UsbNomSemAcento ;
      private string GXt_char1 ;
      private string AV450UsbEndEletronico ;
      private string AV451DatChar10 ;
      private string AV454UsbDesEndereco ;
      private string AV455UsbDscComplementoEndereco ;
      private string AV456UsbNroCep ;
      private string AV458UsbNomBairro ;
      private string AV460UsbNomCidade ;
      private string AV462UsbDesUF ;
      private string A787UsbCod ;
      private string A786UsbNom ;
      private string A948UsbNomSemA ;
      private string A941UsbEndElet ;
      private string A935UsbDesEnde ;
      private string A1052UsbDscComp ;
      private string A950UsbNroCep ;
      private string A944UsbNomBair ;
      private string A945UsbNomCida ;
      private string A939UsbDesUF ;
      private string A942UsbIndAtiv ;
      private string A943UsbIndSexo ;
      private string A883TiuCod ;
      private string Gx_emsg ;
      private string AV425IndExiste ;
      private string scmdbuf ;
      private string A884TiuDes ;
      private string A886TiuInd1 ;
      private string A887TiuInd2 ;
      private string A1014TiuTipAute ;
      private string A893TiuTipPerm ;
      private string A894TiuTipReti ;
      private string A885TiuDesCamp ;
      private string A888TiuIndPaga ;
      private DateTime AV416DataNula ;
      private DateTime AV452UsbDatNascimento ;
      private DateTime A930UsbDatNasc ;
      private DateTime A934UsbDatVali ;
      private DateTime A929UsbDatCada ;
      private bool returnInSub ;
      private bool n1052UsbDscComp ;
      private bool n779SetCod ;
      private bool n1014TiuTipAute ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P016Q3_A883TiuCod ;
      private string[] P016Q3_A884TiuDes ;
      private GxFile AV15Arquivo ;
   }

}
