/*
 * Prints a paged report of records and their settlements for one choice of emission range,
 * settlement range, units and status, with grand totals and a per-type summary at the end. execute
 * runs it on the caller's thread and executeSubmit queues it on a pool thread; both copy the
 * arguments into fields, call initialize, then executePrivate. executePrivate resolves a work
 * code, calls garnorex280 or garnorex281 depending on the selection, then walks cursor 0 keyed by
 * that code. For each of its rows it reads one record through cursor 1 or cursor 3, prints detail
 * bands, and folds amounts into totals through S11145 and S12165. HQJ0 runs before each band,
 * starting a new page and redrawing the header when the band would not fit, and shares Gx_line,
 * Gx_page and P_lines with all the drawing code.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Printer;
using System.Data;
using GeneXus.XML;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
/// <summary>
/// rabr067
/// </summary>
public class rabr067 : GXProcedure
{
   /// <summary>
   /// Standalone entry: builds its own context and loads the data stores, so IsMain is true and
   /// cleanup later closes the connections this instance opened.
   /// </summary>
   public rabr067( )
   {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
   }

   /// <summary>
   /// Nested entry: reuses the caller's context and its default data store. IsMain false leaves the
   /// closing of connections to whoever owns that context.
   /// </summary>
   public rabr067( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
   }

   public void release( )
   {
   }

   /// <summary>
   /// Synchronous entry. Every argument is ref: values are copied into fields before the run and
   /// copied back after it. Any change made by the ref calls inside, and the final Gx_line and
   /// Gx_page, therefore reach the caller, who can continue printing from that position.
   /// </summary>
   public void execute( ref string aP0_UsbCod ,
                        ref string aP1_TiuCod ,
                        ref DateTime aP2_DatEmisIni ,
                        ref DateTime aP3_DatEmisFim ,
                        ref DateTime aP4_DthBaixaIni ,
                        ref DateTime aP5_DthBaixaFim ,
                        ref short aP6_TipReceita ,
                        ref short aP7_TipSelecaoRegs ,
                        ref string aP8_TipOrdem ,
                        ref string aP9_DesOrdem ,
                        ref short aP10_UndCodPenalidade ,
                        ref short aP11_UndCodBaixa ,
                        ref string aP12_DesVariavel ,
                        ref int aP13_Gx_line ,
                        ref int aP14_Gx_page ,
                        ref string aP15_Gx_out )
   {
      this.AV32UsbCod = aP0_UsbCod;
      this.AV37TiuCod = aP1_TiuCod;
      this.AV82DatEmi = aP2_DatEmisIni;
      this.AV84DatEmi = aP3_DatEmisFim;
      this.AV61DthBai = aP4_DthBaixaIni;
      this.AV62DthBai = aP5_DthBaixaFim;
      this.AV48TipRec = aP6_TipReceita;
      this.AV41TipSel = aP7_TipSelecaoRegs;
      this.AV40TipOrd = aP8_TipOrdem;
      this.AV44DesOrd = aP9_DesOrdem;
      this.AV54UndCod = aP10_UndCodPenalidade;
      this.AV60UndCod = aP11_UndCodBaixa;
      this.AV46DesVar = aP12_DesVariavel;
      this.Gx_line = aP13_Gx_line;
      this.Gx_page = aP14_Gx_page;
      this.Gx_out = aP15_Gx_out;
      // initialize must come after the field copies and before executePrivate. It creates the
      // cursor buffers and pr_default and resets working state, but it leaves these parameter
      // fields, Gx_line and Gx_page as they were set.
      initialize();
      executePrivate();
      aP0_UsbCod=this.AV32UsbCod;
      aP1_TiuCod=this.AV37TiuCod;
      aP2_DatEmisIni=this.AV82DatEmi;
      aP3_DatEmisFim=this.AV84DatEmi;
      aP4_DthBaixaIni=this.AV61DthBai;
      aP5_DthBaixaFim=this.AV62DthBai;
      aP6_TipReceita=this.AV48TipRec;
      aP7_TipSelecaoRegs=this.AV41TipSel;
      aP8_TipOrdem=this.AV40TipOrd;
      aP9_DesOrdem=this.AV44DesOrd;
      aP10_UndCodPenalidade=this.AV54UndCod;
      aP11_UndCodBaixa=this.AV60UndCod;
      aP12_DesVariavel=this.AV46DesVar;
      aP13_Gx_line=this.Gx_line;
      aP14_Gx_page=this.Gx_page;
      aP15_Gx_out=this.Gx_out;
   }

   /// <summary>
   /// Asynchronous entry: a fresh instance with its own context receives the arguments and is
   /// queued on the thread pool, so the call returns before the report runs. Afterwards the ref
   /// arguments receive this instance's own field values, not anything the queued run produces.
   /// </summary>
   public void executeSubmit( ref string aP0_UsbCod ,
                              ref string aP1_TiuCod ,
                              ref DateTime aP2_DatEmisIni ,
                              ref DateTime aP3_DatEmisFim ,
                              ref DateTime aP4_DthBaixaIni ,
                              ref DateTime aP5_DthBaixaFim ,
                              ref short aP6_TipReceita ,
                              ref short aP7_TipSelecaoRegs ,
                              ref string aP8_TipOrdem ,
                              ref string aP9_DesOrdem ,
                              ref short aP10_UndCodPenalidade ,
                              ref short aP11_UndCodBaixa ,
                              ref string aP12_DesVariavel ,
                              ref int aP13_Gx_line ,
                              ref int aP14_Gx_page ,
                              ref string aP15_Gx_out )
   {
      rabr067 objrabr067;
      objrabr067 = new rabr067();
      objrabr067.AV32UsbCod = aP0_UsbCod;
      objrabr067.AV37TiuCod = aP1_TiuCod;
      objrabr067.AV82DatEmi = aP2_DatEmisIni;
      objrabr067.AV84DatEmi = aP3_DatEmisFim;
      objrabr067.AV61DthBai = aP4_DthBaixaIni;
      objrabr067.AV62DthBai = aP5_DthBaixaFim;
      objrabr067.AV48TipRec = aP6_TipReceita;
      objrabr067.AV41TipSel = aP7_TipSelecaoRegs;
      objrabr067.AV40TipOrd = aP8_TipOrdem;
      objrabr067.AV44DesOrd = aP9_DesOrdem;
      objrabr067.AV54UndCod = aP10_UndCodPenalidade;
      objrabr067.AV60UndCod = aP11_UndCodBaixa;
      objrabr067.AV46DesVar = aP12_DesVariavel;
      objrabr067.Gx_line = aP13_Gx_line;
      objrabr067.Gx_page = aP14_Gx_page;
      objrabr067.Gx_out = aP15_Gx_out;
      objrabr067.initialize();
      // The queued instance was built with the parameterless constructor, so it is IsMain and its
      // cleanup closes the connections of the context it created.
      ThreadPool.QueueUserWorkItem( new WaitCallback( objrabr067.executePrivateCatch ));
      aP0_UsbCod=this.AV32UsbCod;
      aP1_TiuCod=this.AV37TiuCod;
      aP2_DatEmisIni=this.AV82DatEmi;
      aP3_DatEmisFim=this.AV84DatEmi;
      aP4_DthBaixaIni=this.AV61DthBai;
      aP5_DthBaixaFim=this.AV62DthBai;
      aP6_TipReceita=this.AV48TipRec;
      aP7_TipSelecaoRegs=this.AV41TipSel;
      aP8_TipOrdem=this.AV40TipOrd;
      aP9_DesOrdem=this.AV44DesOrd;
      aP10_UndCodPenalidade=this.AV54UndCod;
      aP11_UndCodBaixa=this.AV60UndCod;
      aP12_DesVariavel=this.AV46DesVar;
      aP13_Gx_line=this.Gx_line;
      aP14_Gx_page=this.Gx_page;
      aP15_Gx_out=this.Gx_out;
   }

   /// <summary>
   /// Runs the report on a pool thread. The exception is written to the event log and not
   /// rethrown, since an exception left unhandled on a pool thread would end the whole process.
   /// </summary>
   void executePrivateCatch( object stateInfo )
   {
      try
      {
         this.executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog( "Multiacervo", e);
      }
   }

   /// <summary>
   /// Builds the whole report: page setup, parameter lookups, the fill call, the detail loop over
   /// cursor 0, the totals band and the per-type summary. cleanup runs on normal completion, before
   /// each early return and after a ProcessInterruptedException, which is caught and dropped.
   /// </summary>
   void executePrivate( )
   {
      /* Output device settings */
      M_top = 0;
      // Fallback page geometry: 66 lines less a bottom margin of 6 gives P_lines 60. The printer's
      // own page lines, line height and margins replace these values right after the report
      // handler is attached.
      M_bot = 6;
      P_lines = (int)(66-(M_bot));
      try
      {
         // The report handler has to be attached before getPrinter is queried, which is why the
         // printer values are read only after this call.
         setContextReportHandler();
         P_lines = getPrinter().getPageLines();
         this.lineHeight = getPrinter().getLineHeight();
         this.M_top = getPrinter().getM_top();
         this.M_bot = getPrinter().getM_bot();
         // The program code is held in GXt_char1 because execute takes it by ref, and the same
         // code goes to rgsr001 for each page header. pgsp005 receives AV56PrgDes, AV57EmpNom and
         // AV17Hora by ref, and HQJ0 passes those fields on to the header.
         GXt_char1 = "ABW028";
         new pgsp005(context ).execute( ref  GXt_char1, ref  AV56PrgDes, ref  AV57EmpNom, ref  AV17Hora) ;
         // Text for the selection field in the page header. A TipSelecaoRegs other than 1, 2 or 3
         // leaves AV81DscSel empty, as set by initialize.
         if ( (AV41TipSel==1) )
         {
            AV81DscSel = "Em aberto";
         }
         else if ( (AV41TipSel==2) )
         {
            AV81DscSel = "Baixadas";
         }
         else if ( (AV41TipSel==3) )
         {
            AV81DscSel = "Todas";
         }
         // Work code: the workstation id from the context, trimmed and cut to its first 16
         // characters (Substring here is 1-based), then passed by ref to pgsp023, which may
         // rewrite it. The same code goes to the fill call and is the key of cursor 0, so all
         // three see one value.
         AV42TrnCod = StringUtil.Substring( StringUtil.Trim( GXUtil.WrkSt( context)), 1, 16);
         new pgsp023(context ).execute( ref  AV42TrnCod) ;
         // Open and "all" selections convert the settlement range to plain dates through pgsp168
         // and fill through garnorex280. Settled-only selections keep the full date-times and use
         // garnorex281.
         if ( ( AV41TipSel == 1 ) || ( AV41TipSel == 3 ) )
         {
            // pgsp168 takes each settlement date-time by value and returns AV28DatBai and
            // AV29DatBai through out parameters. garnorex280 receives these instead of AV61DthBai
            // and AV62DthBai, while the page header still prints the original date-times.
            new pgsp168(context ).execute(  AV61DthBai, out  AV28DatBai) ;
            new pgsp168(context ).execute(  AV62DthBai, out  AV29DatBai) ;
            new garnorex280(context ).execute( ref  AV32UsbCod, ref  AV37TiuCod, ref  AV82DatEmi, ref  AV84DatEmi, ref  AV28DatBai, ref  AV29DatBai, ref  AV48TipRec, ref  AV40TipOrd, ref  AV54UndCod, ref  AV60UndCod, ref  AV42TrnCod) ;
            // AV80DscRot labels the grand-total row that is printed after the detail loop.
            AV80DscRot = "Total";
         }
         else
         {
            // Any TipSelecaoRegs other than 1 or 3 lands here, not only 2.
            new garnorex281(context ).execute( ref  AV32UsbCod, ref  AV37TiuCod, ref  AV82DatEmi, ref  AV84DatEmi, ref  AV61DthBai, ref  AV62DthBai, ref  AV48TipRec, ref  AV40TipOrd, ref  AV54UndCod, ref  AV60UndCod, ref  AV42TrnCod) ;
            AV80DscRot = "Total (somente das baixas)";
         }
         // AV47QtdReg counts cursor 0 rows whether or not the record lookup for a row returns
         // anything, and the totals band prints it.
         AV47QtdReg = 0;
         /* Using cursor R00QJ2 */
         pr_default.execute(0, new Object[] {AV42TrnCod});
         // Outer loop over cursor 0, stepped by readNext at its end and run until the cursor
         // status reads 101. Each row names one record, and optionally one of its settlements,
         // through the text in A582G01Des.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A583G01Trn = R00QJ2_A583G01Trn[0];
            A582G01Des = R00QJ2_A582G01Des[0];
            n582G01Des = R00QJ2_n582G01Des[0];
            A584G01Cod = R00QJ2_A584G01Cod[0];
            // A582G01Des is cut by position: characters 1 to 7 give the record number and
            // characters 8 to 10 the settlement number, each parsed with "." as decimal separator.
            // For example "0001234005" yields AV43CrcNro 1234 and AV63CrbNro 5, while "0001234000"
            // yields settlement 0, which sends the row down the whole-record path below.
            AV43CrcNro = (int)(NumberUtil.Val( StringUtil.Substring( A582G01Des, 1, 7), "."));
            AV63CrbNro = (short)(NumberUtil.Val( StringUtil.Substring( A582G01Des, 8, 3), "."));
            AV47QtdReg = (int)(AV47QtdReg+1);
            // A settlement number of 0 means the row stands for the record as a whole, so cursor 1
            // reads the record and cursor 2 lists its settlements. Otherwise cursor 3 fetches the
            // record together with that single settlement.
            if ( (0==AV63CrbNro) )
            {
               /* Using cursor R00QJ3 */
               pr_default.execute(1, new Object[] {AV43CrcNro});
               // Only the first row of cursor 1 is used, because the loop ends with an
               // unconditional break, so it acts as a lookup. If no row comes back, nothing is
               // printed or accumulated for this cursor 0 row, although the row has already been
               // counted.
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A70UsbCod = R00QJ3_A70UsbCod[0];
                  n70UsbCod = R00QJ3_n70UsbCod[0];
                  A243CrcVal = R00QJ3_A243CrcVal[0];
                  n243CrcVal = R00QJ3_n243CrcVal[0];
                  A253CrcCod = R00QJ3_A253CrcCod[0];
                  n253CrcCod = R00QJ3_n253CrcCod[0];
                  A256CrcNro = R00QJ3_A256CrcNro[0];
                  A244CrcDes = R00QJ3_A244CrcDes[0];
                  n244CrcDes = R00QJ3_n244CrcDes[0];
                  A242CrcDat = R00QJ3_A242CrcDat[0];
                  n242CrcDat = R00QJ3_n242CrcDat[0];
                  A153UsbNom = R00QJ3_A153UsbNom[0];
                  n153UsbNom = R00QJ3_n153UsbNom[0];
                  A166UsbTur = R00QJ3_A166UsbTur[0];
                  n166UsbTur = R00QJ3_n166UsbTur[0];
                  A147UsbNom = R00QJ3_A147UsbNom[0];
                  n147UsbNom = R00QJ3_n147UsbNom[0];
                  A252CrcTip = R00QJ3_A252CrcTip[0];
                  n252CrcTip = R00QJ3_n252CrcTip[0];
                  A246CrcVal = R00QJ3_A246CrcVal[0];
                  n246CrcVal = R00QJ3_n246CrcVal[0];
                  A153UsbNom = R00QJ3_A153UsbNom[0];
                  n153UsbNom = R00QJ3_n153UsbNom[0];
                  A166UsbTur = R00QJ3_A166UsbTur[0];
                  n166UsbTur = R00QJ3_n166UsbTur[0];
                  A147UsbNom = R00QJ3_A147UsbNom[0];
                  n147UsbNom = R00QJ3_n147UsbNom[0];
                  // Copies into the AV fields that S11145, S12165 and the print lines read. On
                  // this path AV66CrcVal carries the record's value so that it enters the totals
                  // once, and the two settlement sums start at 0 for the inner loop to build.
                  AV68CrcDes = StringUtil.Lower( A244CrcDes);
                  AV35DatEmi = A242CrcDat;
                  AV64UsbNom = A153UsbNom;
                  AV65UsbTur = A166UsbTur;
                  AV58UsbNom = A147UsbNom;
                  AV49CrcTip = A252CrcTip;
                  AV66CrcVal = A243CrcVal;
                  AV67CrbVal = 0;
                  AV71CrbVal = 0;
                  /* Execute user subroutine: 'TRATANOMEINFRA' */
                  S11145 ();
                  // returnInSub is checked after each subroutine. When it is set, the open cursor
                  // is closed and cleanup ends the run before anything else prints.
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     cleanup();
                     if (true) return;
                  }
                  // A zero A246CrcVal prints one detail line with the record columns only, leaving
                  // the settlement columns from x 647 onward blank, and cursor 2 is not opened.
                  if ( Convert.ToDecimal(0) == A246CrcVal )
                  {
                     // HQJ0 is asked for 20 units before drawing, and Gx_line moves by the same 20
                     // afterwards. The two numbers must stay equal, or the page-break check would
                     // misjudge the space left.
                     HQJ0( false, 20) ;
                     getPrinter().GxAttris("Arial", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                     // The detail columns sit under the heading rules that HQJ0 draws at matching
                     // x positions, for example the value at 575 to 640 and the name at 241 to
                     // 415. Moving a column here means moving its heading and rule there too.
                     getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV59IndSus, "X")), 0, Gx_line+3, 9, Gx_line+17, 0+256);
                     getPrinter().GxDrawText(StringUtil.Format( (decimal)(A256CrcNro), "ZZZZZZ9"), 15, Gx_line+3, 56, Gx_line+17, 2+256);
                     getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV68CrcDes, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 62, Gx_line+3, 211, Gx_line+17, 0+256);
                     getPrinter().GxDrawText(StringUtil.Format( (decimal)(A253CrcCod), "ZZ9"), 218, Gx_line+3, 235, Gx_line+17, 2+256);
                     getPrinter().GxDrawText(StringUtil.Format( AV35DatEmi, "99/99/99"), 423, Gx_line+3, 464, Gx_line+17, 0+256);
                     getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV45NomVar, "XXXXXXXXXXXXXXXXXXXX")), 470, Gx_line+3, 569, Gx_line+17, 0+256);
                     getPrinter().GxDrawText(StringUtil.Format( A243CrcVal, "ZZZZ,ZZ9.99"), 575, Gx_line+3, 640, Gx_line+17, 2+256);
                     getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV58UsbNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 241, Gx_line+3, 415, Gx_line+17, 0+256);
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(Gx_line+20);
                  }
                  else
                  {
                     // AV79PrimVe marks the first printed settlement of this record. That
                     // settlement shares a line with the record columns, and later ones show
                     // settlement columns only, so the record appears once at the top of its
                     // block.
                     AV79PrimVe = "S";
                     /* Using cursor R00QJ4 */
                     pr_default.execute(2, new Object[] {A256CrcNro, AV60UndCod});
                     while ( (pr_default.getStatus(2) != 101) )
                     {
                        A905CrbDsc = R00QJ4_A905CrbDsc[0];
                        n905CrbDsc = R00QJ4_n905CrbDsc[0];
                        A904CrbInd = R00QJ4_A904CrbInd[0];
                        n904CrbInd = R00QJ4_n904CrbInd[0];
                        A907CrbCod = R00QJ4_A907CrbCod[0];
                        n907CrbCod = R00QJ4_n907CrbCod[0];
                        A902CrbVal = R00QJ4_A902CrbVal[0];
                        n902CrbVal = R00QJ4_n902CrbVal[0];
                        A900CrbDat = R00QJ4_A900CrbDat[0];
                        A901CrbVal = R00QJ4_A901CrbVal[0];
                        n901CrbVal = R00QJ4_n901CrbVal[0];
                        A908CrbNro = R00QJ4_A908CrbNro[0];
                        if ( ( A907CrbCod == AV60UndCod ) || ( 0 == AV60UndCod ) )
                        {
                           // Only settlements whose indicator, right-trimmed, is exactly "N" are
                           // printed and summed. If none qualifies, the record line itself is not
                           // printed, but S12165 still adds the record's value to the totals.
                           if ( StringUtil.StrCmp(StringUtil.RTrim( A904CrbInd), "N") == 0 )
                           {
                              // Takes the first line of a wrap of the settlement text at width 30,
                              // which matches the 30-character picture used to print it.
                              AV70DscBai = LVCharUtil.GetLineWrap(A905CrbDsc,1, (short)(30));
                              if ( StringUtil.StrCmp(StringUtil.RTrim( AV79PrimVe), "S") == 0 )
                              {
                                 AV79PrimVe = "N";
                                 HQJ0( false, 20) ;
                                 getPrinter().GxAttris("Arial", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                                 getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV59IndSus, "X")), 0, Gx_line+3, 9, Gx_line+17, 0+256);
                                 getPrinter().GxDrawText(StringUtil.Format( (decimal)(A256CrcNro), "ZZZZZZ9"), 15, Gx_line+3, 56, Gx_line+17, 2+256);
                                 getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV68CrcDes, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 62, Gx_line+3, 211, Gx_line+17, 0+256);
                                 getPrinter().GxDrawText(StringUtil.Format( (decimal)(A253CrcCod), "ZZ9"), 218, Gx_line+3, 235, Gx_line+17, 2+256);
                                 getPrinter().GxDrawText(StringUtil.Format( AV35DatEmi, "99/99/99"), 423, Gx_line+3, 464, Gx_line+17, 0+256);
                                 getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV45NomVar, "XXXXXXXXXXXXXXXXXXXX")), 470, Gx_line+3, 569, Gx_line+17, 0+256);
                                 getPrinter().GxDrawText(StringUtil.Format( A243CrcVal, "ZZZZ,ZZ9.99"), 575, Gx_line+3, 640, Gx_line+17, 2+256);
                                 getPrinter().GxDrawText(StringUtil.Format( (decimal)(A907CrbCod), "ZZ9"), 747, Gx_line+3, 764, Gx_line+17, 2+256);
                                 getPrinter().GxDrawText(StringUtil.Format( A901CrbVal, "ZZ,ZZZ,ZZ9.99"), 771, Gx_line+3, 848, Gx_line+17, 2+256);
                                 getPrinter().GxDrawText(StringUtil.Format( A902CrbVal, "ZZ,ZZZ,ZZ9.99"), 854, Gx_line+3, 931, Gx_line+17, 2+256);
                                 getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV70DscBai, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 938, Gx_line+3, 1087, Gx_line+17, 0+256);
                                 getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV58UsbNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 241, Gx_line+3, 415, Gx_line+17, 0+256);
                                 getPrinter().GxDrawText(StringUtil.Format( A900CrbDat, "99/99/9999 99:99"), 647, Gx_line+3, 742, Gx_line+17, 0+256);
                                 Gx_OldLine = Gx_line;
                                 Gx_line = (int)(Gx_line+20);
                              }
                              else
                              {
                                 HQJ0( false, 20) ;
                                 getPrinter().GxAttris("Arial", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                                 getPrinter().GxDrawText(StringUtil.Format( (decimal)(A907CrbCod), "ZZ9"), 747, Gx_line+3, 764, Gx_line+17, 2+256);
                                 getPrinter().GxDrawText(StringUtil.Format( A901CrbVal, "ZZ,ZZZ,ZZ9.99"), 771, Gx_line+3, 848, Gx_line+17, 2+256);
                                 getPrinter().GxDrawText(StringUtil.Format( A902CrbVal, "ZZ,ZZZ,ZZ9.99"), 854, Gx_line+3, 931, Gx_line+17, 2+256);
                                 getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV70DscBai, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 938, Gx_line+3, 1087, Gx_line+17, 0+256);
                                 getPrinter().GxDrawText(StringUtil.Format( A900CrbDat, "99/99/9999 99:99"), 647, Gx_line+3, 742, Gx_line+17, 0+256);
                                 Gx_OldLine = Gx_line;
                                 Gx_line = (int)(Gx_line+20);
                              }
                              // Running sums of the two settlement amounts for this record, which
                              // S12165 later adds to the grand and per-type totals. For example,
                              // settlements of 10.00 and 5.50 give AV67CrbVal 15.50.
                              AV67CrbVal = (decimal)(AV67CrbVal+A901CrbVal);
                              AV71CrbVal = (decimal)(AV71CrbVal+A902CrbVal);
                           }
                        }
                        pr_default.readNext(2);
                     }
                     pr_default.close(2);
                  }
                  /* Execute user subroutine: 'ACUMULA' */
                  S12165 ();
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     cleanup();
                     if (true) return;
                  }
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(1);
            }
            else
            {
               /* Using cursor R00QJ5 */
               pr_default.execute(3, new Object[] {AV43CrcNro, AV63CrbNro});
               // Path for a row that names one settlement. Again only the first row of cursor 3 is
               // used, and the record and settlement columns print together on a single line.
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A905CrbDsc = R00QJ5_A905CrbDsc[0];
                  n905CrbDsc = R00QJ5_n905CrbDsc[0];
                  A70UsbCod = R00QJ5_A70UsbCod[0];
                  n70UsbCod = R00QJ5_n70UsbCod[0];
                  A908CrbNro = R00QJ5_A908CrbNro[0];
                  A256CrcNro = R00QJ5_A256CrcNro[0];
                  A904CrbInd = R00QJ5_A904CrbInd[0];
                  n904CrbInd = R00QJ5_n904CrbInd[0];
                  A244CrcDes = R00QJ5_A244CrcDes[0];
                  n244CrcDes = R00QJ5_n244CrcDes[0];
                  A242CrcDat = R00QJ5_A242CrcDat[0];
                  n242CrcDat = R00QJ5_n242CrcDat[0];
                  A153UsbNom = R00QJ5_A153UsbNom[0];
                  n153UsbNom = R00QJ5_n153UsbNom[0];
                  A166UsbTur = R00QJ5_A166UsbTur[0];
                  n166UsbTur = R00QJ5_n166UsbTur[0];
                  A147UsbNom = R00QJ5_A147UsbNom[0];
                  n147UsbNom = R00QJ5_n147UsbNom[0];
                  A252CrcTip = R00QJ5_A252CrcTip[0];
                  n252CrcTip = R00QJ5_n252CrcTip[0];
                  A901CrbVal = R00QJ5_A901CrbVal[0];
                  n901CrbVal = R00QJ5_n901CrbVal[0];
                  A902CrbVal = R00QJ5_A902CrbVal[0];
                  n902CrbVal = R00QJ5_n902CrbVal[0];
                  A900CrbDat = R00QJ5_A900CrbDat[0];
                  A907CrbCod = R00QJ5_A907CrbCod[0];
                  n907CrbCod = R00QJ5_n907CrbCod[0];
                  A243CrcVal = R00QJ5_A243CrcVal[0];
                  n243CrcVal = R00QJ5_n243CrcVal[0];
                  A253CrcCod = R00QJ5_A253CrcCod[0];
                  n253CrcCod = R00QJ5_n253CrcCod[0];
                  A70UsbCod = R00QJ5_A70UsbCod[0];
                  n70UsbCod = R00QJ5_n70UsbCod[0];
                  A244CrcDes = R00QJ5_A244CrcDes[0];
                  n244CrcDes = R00QJ5_n244CrcDes[0];
                  A242CrcDat = R00QJ5_A242CrcDat[0];
                  n242CrcDat = R00QJ5_n242CrcDat[0];
                  A252CrcTip = R00QJ5_A252CrcTip[0];
                  n252CrcTip = R00QJ5_n252CrcTip[0];
                  A243CrcVal = R00QJ5_A243CrcVal[0];
                  n243CrcVal = R00QJ5_n243CrcVal[0];
                  A253CrcCod = R00QJ5_A253CrcCod[0];
                  n253CrcCod = R00QJ5_n253CrcCod[0];
                  A153UsbNom = R00QJ5_A153UsbNom[0];
                  n153UsbNom = R00QJ5_n153UsbNom[0];
                  A166UsbTur = R00QJ5_A166UsbTur[0];
                  n166UsbTur = R00QJ5_n166UsbTur[0];
                  A147UsbNom = R00QJ5_A147UsbNom[0];
                  n147UsbNom = R00QJ5_n147UsbNom[0];
                  AV68CrcDes = StringUtil.Lower( A244CrcDes);
                  AV35DatEmi = A242CrcDat;
                  AV64UsbNom = A153UsbNom;
                  AV65UsbTur = A166UsbTur;
                  AV58UsbNom = A147UsbNom;
                  AV49CrcTip = A252CrcTip;
                  // Setting this to 0 keeps the record's own value out of the totals for a
                  // settlement row, while the value column still shows A243CrcVal.
                  AV66CrcVal = 0;
                  AV67CrbVal = A901CrbVal;
                  AV71CrbVal = A902CrbVal;
                  // On this path the line is printed without the indicator check and the unit
                  // filter used on the whole-record path.
                  AV70DscBai = LVCharUtil.GetLineWrap(A905CrbDsc,1, (short)(30));
                  /* Execute user subroutine: 'TRATANOMEINFRA' */
                  S11145 ();
                  if ( returnInSub )
                  {
                     pr_default.close(3);
                     cleanup();
                     if (true) return;
                  }
                  // One detail band of 20 units, with the same pairing of the HQJ0 height and the
                  // Gx_line step as the other detail lines.
                  HQJ0( false, 20) ;
                  getPrinter().GxAttris("Arial", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                  getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV59IndSus, "X")), 0, Gx_line+3, 9, Gx_line+17, 0+256);
                  getPrinter().GxDrawText(StringUtil.Format( (decimal)(A256CrcNro), "ZZZZZZ9"), 15, Gx_line+3, 56, Gx_line+17, 2+256);
                  getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV68CrcDes, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 62, Gx_line+3, 211, Gx_line+17, 0+256);
                  getPrinter().GxDrawText(StringUtil.Format( (decimal)(A253CrcCod), "ZZ9"), 218, Gx_line+3, 235, Gx_line+17, 2+256);
                  getPrinter().GxDrawText(StringUtil.Format( AV35DatEmi, "99/99/99"), 423, Gx_line+3, 464, Gx_line+17, 0+256);
                  getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV45NomVar, "XXXXXXXXXXXXXXXXXXXX")), 470, Gx_line+3, 569, Gx_line+17, 0+256);
                  getPrinter().GxDrawText(StringUtil.Format( A243CrcVal, "ZZZZ,ZZ9.99"), 575, Gx_line+3, 640, Gx_line+17, 2+256);
                  getPrinter().GxDrawText(StringUtil.Format( (decimal)(A907CrbCod), "ZZ9"), 747, Gx_line+3, 764, Gx_line+17, 2+256);
                  getPrinter().GxDrawText(StringUtil.Format( A901CrbVal, "ZZ,ZZZ,ZZ9.99"), 771, Gx_line+3, 848, Gx_line+17, 2+256);
                  getPrinter().GxDrawText(StringUtil.Format( A902CrbVal, "ZZ,ZZZ,ZZ9.99"), 854, Gx_line+3, 931, Gx_line+17, 2+256);
                  getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV70DscBai, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 938, Gx_line+3, 1087, Gx_line+17, 0+256);
                  getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV58UsbNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 241, Gx_line+3, 415, Gx_line+17, 0+256);
                  getPrinter().GxDrawText(StringUtil.Format( A900CrbDat, "99/99/9999 99:99"), 647, Gx_line+3, 742, Gx_line+17, 0+256);
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+20);
                  /* Execute user subroutine: 'ACUMULA' */
                  S12165 ();
                  if ( returnInSub )
                  {
                     pr_default.close(3);
                     cleanup();
                     if (true) return;
                  }
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(3);
            }
            // The nested cursor is closed before the outer cursor advances, so at most one nested
            // cursor is open at a time.
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Totals band of 29 units: rules at +5 underline the value, received, history and
         // deduction columns, and the figures sit below them at +10.
         HQJ0( false, 29) ;
         getPrinter().GxDrawLine(575, Gx_line+5, 640, Gx_line+5, 1, 0, 0, 0, 0) ;
         getPrinter().GxDrawLine(771, Gx_line+5, 848, Gx_line+5, 1, 0, 0, 0, 0) ;
         getPrinter().GxDrawLine(62, Gx_line+5, 241, Gx_line+5, 1, 0, 0, 0, 0) ;
         getPrinter().GxDrawLine(854, Gx_line+5, 931, Gx_line+5, 1, 0, 0, 0, 0) ;
         getPrinter().GxAttris("Arial", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
         // Grand totals leave out type 6 records, which S12165 skips, while AV47QtdReg includes
         // every cursor 0 row.
         getPrinter().GxDrawText(StringUtil.Format( AV34ValBai, "ZZZZ,ZZ9.99"), 783, Gx_line+10, 848, Gx_line+24, 2+256);
         getPrinter().GxDrawText(StringUtil.Format( AV33ValMul, "ZZZZ,ZZ9.99"), 575, Gx_line+10, 640, Gx_line+24, 2+256);
         getPrinter().GxDrawText(StringUtil.Format( (decimal)(AV47QtdReg), "ZZZZ9"), 200, Gx_line+10, 229, Gx_line+24, 2+256);
         getPrinter().GxDrawText(StringUtil.Format( AV73ValDed, "ZZ,ZZZ,ZZ9.99"), 854, Gx_line+10, 931, Gx_line+24, 2+256);
         getPrinter().GxAttris("MS Sans Serif", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
         getPrinter().GxDrawText("Qtd. registros selecionados:", 62, Gx_line+10, 191, Gx_line+23, 0+256);
         getPrinter().GxAttris("MS Sans Serif", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
         getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV80DscRot, "XXXXXXXXXXXXXXXXXXXXXXXXXXX")), 431, Gx_line+10, 565, Gx_line+23, 2+256);
         Gx_OldLine = Gx_line;
         Gx_line = (int)(Gx_line+29);
         // Heading line of the per-type summary, 20 units high.
         HQJ0( false, 20) ;
         getPrinter().GxAttris("MS Sans Serif", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
         getPrinter().GxDrawText("Totais por tipo de penalidade:", 62, Gx_line+3, 201, Gx_line+16, 0+256);
         Gx_OldLine = Gx_line;
         Gx_line = (int)(Gx_line+20);
         // AV52i runs from 1 to 9 and reads slot AV52i-1 of the three arrays. Types 7 and 8 share
         // the label "Origem s/cadastro", type 9 also holds records whose type was 0, and the
         // label for type 6 carries the asterisk that AV59IndSus puts on its detail lines.
         AV52i = 1;
         while ( ( AV52i <= 9 ) )
         {
            if ( AV52i == 1 )
            {
               AV53DesTip = "Multa";
            }
            else
            {
               if ( AV52i == 2 )
               {
                  AV53DesTip = "Recurso adicional";
               }
               else
               {
                  if ( AV52i == 3 )
                  {
                     AV53DesTip = "Renovação";
                  }
                  else
                  {
                     if ( AV52i == 4 )
                     {
                        AV53DesTip = "Inscrição";
                     }
                     else
                     {
                        if ( AV52i == 5 )
                        {
                           AV53DesTip = "Segunda via";
                        }
                        else
                        {
                           if ( AV52i == 6 )
                           {
                              AV53DesTip = "Suspensão (*)";
                           }
                           else if ( AV52i == 9 )
                           {
                              AV53DesTip = "Outro";
                           }
                           else
                           {
                              AV53DesTip = "Origem s/cadastro";
                           }
                        }
                     }
                  }
               }
            }
            // A type is listed only when at least one of its three sums is above zero. A type
            // whose sums are all zero or negative prints no line.
            if ( ( AV50VetVal[AV52i-1] > Convert.ToDecimal( 0 )) || ( AV51VetVal[AV52i-1] > Convert.ToDecimal( 0 )) || ( AV74VetVal[AV52i-1] > Convert.ToDecimal( 0 )) )
            {
               // Summary lines use 19 units, again with the HQJ0 height equal to the Gx_line step.
               HQJ0( false, 19) ;
               getPrinter().GxAttris("Arial", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV53DesTip, "XXXXXXXXXXXXXXXXX")), 206, Gx_line+3, 290, Gx_line+17, 0+256);
               getPrinter().GxDrawText(StringUtil.Format( AV50VetVal[AV52i-1], "ZZZZ,ZZ9.99"), 575, Gx_line+3, 640, Gx_line+17, 2+256);
               getPrinter().GxDrawText(StringUtil.Format( AV51VetVal[AV52i-1], "ZZZZ,ZZ9.99"), 783, Gx_line+3, 848, Gx_line+17, 2+256);
               getPrinter().GxDrawText(StringUtil.Format( AV74VetVal[AV52i-1], "ZZ,ZZZ,ZZ9.99"), 854, Gx_line+3, 931, Gx_line+17, 2+256);
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+19);
            }
            AV52i = (short)(AV52i+1);
         }
         // A final call with an increment of 0 breaks the page only if Gx_line is already past
         // P_lines, and it hands Gx_page to the printer through setPage.
         HQJ0( false, 0) ;
      }
      catch ( ProcessInterruptedException )
      {
      }
      cleanup();
   }

   /// <summary>
   /// Fills the display values for the current record. With TipOrdem "R" the variable column shows
   /// the first 20 characters of AV64UsbNom, and any other order shows AV65UsbTur. A name in
   /// AV58UsbNom that equals its own upper-case form is cut to 27 characters, so a 35-character
   /// all-capital name keeps its first 27 while a mixed-case name passes unchanged. AV59IndSus
   /// becomes "*" for type 6 and a blank otherwise.
   /// </summary>
   protected void S11145( )
   {
      /* 'TRATANOMEINFRA' Routine */
      if ( StringUtil.StrCmp(StringUtil.RTrim( AV40TipOrd), "R") == 0 )
      {
         AV45NomVar = StringUtil.Substring( AV64UsbNom, 1, 20);
      }
      else
      {
         AV45NomVar = AV65UsbTur;
      }
      if ( StringUtil.StrCmp(StringUtil.RTrim( StringUtil.Upper( AV58UsbNom)), StringUtil.RTrim( AV58UsbNom)) == 0 )
      {
         AV58UsbNom = StringUtil.Substring( AV58UsbNom, 1, 27);
      }
      if ( AV49CrcTip == 6 )
      {
         AV59IndSus = "*";
      }
      else
      {
         AV59IndSus = " ";
      }
   }

   /// <summary>
   /// Adds the current record's amounts: AV66CrcVal to the value total, AV67CrbVal to the received
   /// total and AV71CrbVal to the deduction total, except for type 6. Type 0 is first moved to 9,
   /// then all three amounts go into slot type-1 of the per-type arrays, so type 6 still appears in
   /// the summary. The arrays have nine slots, so the type reaching this point has to lie between 0
   /// and 9.
   /// </summary>
   protected void S12165( )
   {
      /* 'ACUMULA' Routine */
      if ( AV49CrcTip != 6 )
      {
         AV33ValMul = (decimal)(AV33ValMul+AV66CrcVal);
         AV34ValBai = (decimal)(AV34ValBai+AV67CrbVal);
         AV73ValDed = (decimal)(AV73ValDed+AV71CrbVal);
      }
      if ( 0 == AV49CrcTip )
      {
         AV49CrcTip = 9;
      }
      AV50VetVal[AV49CrcTip-1] = (decimal)(AV50VetVal[AV49CrcTip-1]+AV66CrcVal);
      AV51VetVal[AV49CrcTip-1] = (decimal)(AV51VetVal[AV49CrcTip-1]+AV67CrbVal);
      AV74VetVal[AV49CrcTip-1] = (decimal)(AV74VetVal[AV49CrcTip-1]+AV71CrbVal);
   }

   /// <summary>
   /// Page-break check called before each band, with the band's height in Inc. If the band would
   /// pass P_lines, it ends the current page when one has begun, starts a new one, prints the
   /// report header and column headings, and leaves Gx_line below them. For example, with P_lines
   /// 800, Gx_line 790 and Inc 20, 810 exceeds 800 and a new page begins. With Gx_line 700 only
   /// setPage runs.
   /// </summary>
   protected void HQJ0( bool bFoot ,
                        int Inc )
   {
      while ( ( ToSkip > 0 ) || ( Gx_line + Inc > P_lines ) )
      {
         // On the first page Gx_page is 0, so no page is ended. With bFoot true the method would
         // return at the page end without starting a new page, but every call in this class passes
         // false.
         if ( ( Gx_line + Inc >= P_lines ) )
         {
            if ( ( Gx_page > 0 ) )
            {
               Gx_line = P_lines;
               if (!bFoot)
               {
                  getPrinter().GxEndPage();
               }
               if ( bFoot )
               {
                  return  ;
               }
            }
            ToSkip = 0;
            Gx_line = 0;
            Gx_page = (int)(Gx_page+1);
            // Converts the top margin, counted in lines, to printer units with lineHeight.
            Gx_line = (int)(Gx_line+M_top*lineHeight);
            getPrinter().GxStartPage();
            GXt_char1 = "ABW028";
            // rgsr001 receives Gx_line by ref and draws the common header from the program code
            // and the values pgsp005 returned. Gx_line after the call marks where the parameter
            // line begins.
            new rgsr001(context ).execute( ref  GXt_char1, ref  AV56PrgDes, ref  AV57EmpNom, ref  Gx_line, ref  AV17Hora) ;
            getPrinter().GxAttris("Arial", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            // Parameter line: emission range, settlement range, the two units, then the order and
            // selection texts below in a larger font.
            getPrinter().GxDrawText(StringUtil.Format( AV62DthBai, "99/99/9999 99:99"), 796, Gx_line+5, 907, Gx_line+20, 0+256);
            getPrinter().GxDrawText(StringUtil.Format( (decimal)(AV54UndCod), "ZZ9"), 982, Gx_line+5, 1002, Gx_line+20, 2+256);
            getPrinter().GxDrawText(StringUtil.Format( (decimal)(AV60UndCod), "ZZ9"), 1066, Gx_line+6, 1086, Gx_line+21, 2+256);
            getPrinter().GxDrawText(StringUtil.Format( AV82DatEmi, "99/99/9999"), 485, Gx_line+5, 546, Gx_line+20, 0+256);
            getPrinter().GxDrawText(StringUtil.Format( AV84DatEmi, "99/99/9999"), 569, Gx_line+5, 630, Gx_line+20, 0+256);
            getPrinter().GxDrawText(StringUtil.Format( AV61DthBai, "99/99/9999 99:99"), 671, Gx_line+5, 782, Gx_line+20, 0+256);
            getPrinter().GxAttris("Arial", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV44DesOrd, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 63, Gx_line+5, 242, Gx_line+21, 0+256);
            getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV81DscSel, "XXXXXXXXX")), 306, Gx_line+5, 422, Gx_line+21, 0+256);
            getPrinter().GxAttris("MS Sans Serif", 9, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            getPrinter().GxDrawText("Ordem", 10, Gx_line+6, 46, Gx_line+19, 0+256);
            getPrinter().GxDrawText("Seleção", 251, Gx_line+6, 297, Gx_line+19, 0+256);
            getPrinter().GxDrawText("a", 554, Gx_line+6, 561, Gx_line+19, 0+256);
            getPrinter().GxDrawText("a", 785, Gx_line+6, 792, Gx_line+19, 0+256);
            getPrinter().GxDrawText("Baixa", 636, Gx_line+6, 667, Gx_line+19, 0+256);
            getPrinter().GxDrawText("Un.geração", 912, Gx_line+6, 978, Gx_line+19, 0+256);
            getPrinter().GxDrawText("Un.baixas", 1006, Gx_line+6, 1062, Gx_line+19, 0+256);
            getPrinter().GxDrawText("Emissão", 431, Gx_line+6, 477, Gx_line+19, 0+256);
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+25);
            // The reader-type line appears only when TiuCod is not blank after trimming. It adds
            // 17 units, so the page body starts lower when it is present.
            if ( StringUtil.StrCmp(StringUtil.RTrim( ""), StringUtil.RTrim( AV37TiuCod)) != 0 )
            {
               getPrinter().GxAttris("Arial", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV37TiuCod, "@!")), 76, Gx_line+3, 105, Gx_line+17, 0+256);
               getPrinter().GxAttris("MS Sans Serif", 9, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText("Tipo leitor", 10, Gx_line+3, 67, Gx_line+16, 0+256);
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+17);
            }
            // Rules at +39 underline each detail column heading. Their x ranges follow the
            // GxDrawText calls of the detail lines.
            getPrinter().GxDrawLine(13, Gx_line+39, 56, Gx_line+39, 1, 0, 0, 0, 0) ;
            getPrinter().GxDrawLine(575, Gx_line+39, 640, Gx_line+39, 1, 0, 0, 0, 0) ;
            getPrinter().GxDrawLine(771, Gx_line+39, 848, Gx_line+39, 1, 0, 0, 0, 0) ;
            getPrinter().GxDrawLine(423, Gx_line+39, 464, Gx_line+39, 1, 0, 0, 0, 0) ;
            getPrinter().GxDrawLine(647, Gx_line+39, 742, Gx_line+39, 1, 0, 0, 0, 0) ;
            getPrinter().GxDrawLine(60, Gx_line+39, 209, Gx_line+39, 1, 0, 0, 0, 0) ;
            getPrinter().GxDrawLine(938, Gx_line+39, 1087, Gx_line+39, 1, 0, 0, 0, 0) ;
            getPrinter().GxDrawLine(241, Gx_line+39, 415, Gx_line+39, 1, 0, 0, 0, 0) ;
            getPrinter().GxDrawLine(470, Gx_line+39, 569, Gx_line+39, 1, 0, 0, 0, 0) ;
            getPrinter().GxDrawLine(218, Gx_line+39, 235, Gx_line+39, 1, 0, 0, 0, 0) ;
            getPrinter().GxDrawLine(747, Gx_line+39, 764, Gx_line+39, 1, 0, 0, 0, 0) ;
            getPrinter().GxDrawLine(854, Gx_line+39, 931, Gx_line+39, 1, 0, 0, 0, 0) ;
            getPrinter().GxAttris("MS Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            getPrinter().GxDrawText("Número", 13, Gx_line+21, 56, Gx_line+34, 0+256);
            getPrinter().GxDrawText("recebido", 799, Gx_line+21, 848, Gx_line+34, 2+256);
            getPrinter().GxDrawText("Emissão", 420, Gx_line+21, 466, Gx_line+34, 0);
            getPrinter().GxDrawText("Histórico", 62, Gx_line+21, 112, Gx_line+34, 0+256);
            getPrinter().GxDrawText("Baixa", 679, Gx_line+21, 710, Gx_line+34, 0+256);
            getPrinter().GxDrawText("Histórico baixa", 938, Gx_line+21, 1022, Gx_line+34, 0+256);
            getPrinter().GxDrawText("Valor", 611, Gx_line+21, 640, Gx_line+34, 2+256);
            getPrinter().GxDrawText("Qtd.dias /", 583, Gx_line+5, 640, Gx_line+18, 2+256);
            getPrinter().GxDrawText("Valor", 819, Gx_line+5, 848, Gx_line+18, 2+256);
            getPrinter().GxDrawText("Nome", 241, Gx_line+21, 273, Gx_line+34, 0+256);
            getPrinter().GxAttris("MS Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV46DesVar, "XXXXXX")), 470, Gx_line+21, 542, Gx_line+34, 0+256);
            getPrinter().GxAttris("MS Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            getPrinter().GxDrawText("Un", 219, Gx_line+21, 235, Gx_line+34, 2+256);
            getPrinter().GxDrawText("Bx", 750, Gx_line+21, 764, Gx_line+34, 0+256);
            getPrinter().GxDrawText("Un.", 744, Gx_line+5, 764, Gx_line+18, 2+256);
            getPrinter().GxDrawText("Valor", 902, Gx_line+5, 931, Gx_line+18, 2+256);
            getPrinter().GxDrawText("dedução", 882, Gx_line+21, 931, Gx_line+34, 2+256);
            Gx_OldLine = Gx_line;
            // After the headings, Gx_line has moved 25, optionally 17, and then 43 units past
            // where rgsr001 left it. The break leaves the loop so that the pending band prints on
            // the fresh page.
            Gx_line = (int)(Gx_line+43);
            if (true) break;
         }
         // Reached only when ToSkip is positive and the band still fits: each pass moves down one
         // unit and uses up one pending skip.
         PrtOffset = 0;
         Gx_line = (int)(Gx_line+1);
         ToSkip = (int)(ToSkip-1);
      }
      getPrinter().setPage(Gx_page);
   }

   /// <summary>
   /// Closes connections only for a standalone instance, then calls exitApplication. executePrivate
   /// calls it at its normal end and before each early return.
   /// </summary>
   protected void cleanup( )
   {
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

   /// <summary>
   /// Resets the working fields, allocates the one-element buffers that each cursor fills, and
   /// creates pr_default. Parameter fields, Gx_line and Gx_page are left alone, so values copied in
   /// before the call survive it.
   /// </summary>
   public override void initialize( )
   {
      M_top = 0;
      M_bot = 0;
      P_lines = 0;
      ToSkip = 0;
      PrtOffset = 0;
      AV56PrgDes = "";
      AV57EmpNom = "";
      AV17Hora = "";
      Gx_msg = "";
      Gx_OldLine = 0;
      AV81DscSel = "";
      AV42TrnCod = "";
      AV28DatBai = DateTime.MinValue;
      AV29DatBai = DateTime.MinValue;
      AV80DscRot = "";
      AV47QtdReg = 0;
      scmdbuf = "";
      R00QJ2_A583G01Trn = new string[] {""} ;
      R00QJ2_A582G01Des = new string[] {""} ;
      R00QJ2_n582G01Des = new bool[] {false} ;
      R00QJ2_A584G01Cod = new string[] {""} ;
      A583G01Trn = "";
      A582G01Des = "";
      n582G01Des = false;
      A584G01Cod = "";
      AV43CrcNro = 0;
      AV63CrbNro = 0;
      R00QJ3_A70UsbCod = new string[] {""} ;
      R00QJ3_n70UsbCod = new bool[] {false} ;
      R00QJ3_A243CrcVal = new decimal[1] ;
      R00QJ3_n243CrcVal = new bool[] {false} ;
      R00QJ3_A253CrcCod = new short[1] ;
      R00QJ3_n253CrcCod = new bool[] {false} ;
      R00QJ3_A256CrcNro = new int[1] ;
      R00QJ3_A244CrcDes = new string[] {""} ;
      R00QJ3_n244CrcDes = new bool[] {false} ;
      R00QJ3_A242CrcDat = new DateTime[] {DateTime.MinValue} ;
      R00QJ3_n242CrcDat = new bool[] {false} ;
      R00QJ3_A153UsbNom = new string[] {""} ;
      R00QJ3_n153UsbNom = new bool[] {false} ;
      R00QJ3_A166UsbTur = new string[] {""} ;
      R00QJ3_n166UsbTur = new bool[] {false} ;
      R00QJ3_A147UsbNom = new string[] {""} ;
      R00QJ3_n147UsbNom = new bool[] {false} ;
      R00QJ3_A252CrcTip = new short[1] ;
      R00QJ3_n252CrcTip = new bool[] {false} ;
      R00QJ3_A246CrcVal = new decimal[1] ;
      R00QJ3_n246CrcVal = new bool[] {false} ;
      A70UsbCod = "";
      n70UsbCod = false;
      A243CrcVal = 0;
      n243CrcVal = false;
      A253CrcCod = 0;
      n253CrcCod = false;
      A256CrcNro = 0;
      A244CrcDes = "";
      n244CrcDes = false;
      A242CrcDat = DateTime.MinValue;
      n242CrcDat = false;
      A153UsbNom = "";
      n153UsbNom = false;
      A166UsbTur = "";
      n166UsbTur = false;
      A147UsbNom = "";
      n147UsbNom = false;
      A252CrcTip = 0;
      n252CrcTip = false;
      A246CrcVal = 0;
      n246CrcVal = false;
      AV68CrcDes = "";
      AV35DatEmi = DateTime.MinValue;
      AV64UsbNom = "";
      AV65UsbTur = "";
      AV58UsbNom = "";
      AV49CrcTip = 0;
      AV66CrcVal = 0;
      AV67CrbVal = 0;
      AV71CrbVal = 0;
      returnInSub = false;
      AV59IndSus = "";
      AV45NomVar = "";
      AV79PrimVe = "";
      R00QJ4_A905CrbDsc = new string[] {""} ;
      R00QJ4_n905CrbDsc = new bool[] {false} ;
      R00QJ4_A256CrcNro = new int[1] ;
      R00QJ4_A904CrbInd = new string[] {""} ;
      R00QJ4_n904CrbInd = new bool[] {false} ;
      R00QJ4_A907CrbCod = new short[1] ;
      R00QJ4_n907CrbCod = new bool[] {false} ;
      R00QJ4_A902CrbVal = new decimal[1] ;
      R00QJ4_n902CrbVal = new bool[] {false} ;
      R00QJ4_A900CrbDat = new DateTime[] {DateTime.MinValue} ;
      R00QJ4_A901CrbVal = new decimal[1] ;
      R00QJ4_n901CrbVal = new bool[] {false} ;
      R00QJ4_A908CrbNro = new short[1] ;
      A905CrbDsc = "";
      n905CrbDsc = false;
      A904CrbInd = "";
      n904CrbInd = false;
      A907CrbCod = 0;
      n907CrbCod = false;
      A902CrbVal = 0;
      n902CrbVal = false;
      A900CrbDat = DateTime.MinValue;
      A901CrbVal = 0;
      n901CrbVal = false;
      A908CrbNro = 0;
      AV70DscBai = "";
      R00QJ5_A905CrbDsc = new string[] {""} ;
      R00QJ5_n905CrbDsc = new bool[] {false} ;
      R00QJ5_A70UsbCod = new string[] {""} ;
      R00QJ5_n70UsbCod = new bool[] {false} ;
      R00QJ5_A908CrbNro = new short[1] ;
      R00QJ5_A256CrcNro = new int[1] ;
      R00QJ5_A904CrbInd = new string[] {""} ;
      R00QJ5_n904CrbInd = new bool[] {false} ;
      R00QJ5_A244CrcDes = new string[] {""} ;
      R00QJ5_n244CrcDes = new bool[] {false} ;
      R00QJ5_A242CrcDat = new DateTime[] {DateTime.MinValue} ;
      R00QJ5_n242CrcDat = new bool[] {false} ;
      R00QJ5_A153UsbNom = new string[] {""} ;
      R00QJ5_n153UsbNom = new bool[] {false} ;
      R00QJ5_A166UsbTur = new string[] {""} ;
      R00QJ5_n166UsbTur = new bool[] {false} ;
      R00QJ5_A147UsbNom = new string[] {""} ;
      R00QJ5_n147UsbNom = new bool[] {false} ;
      R00QJ5_A252CrcTip = new short[1] ;
      R00QJ5_n252CrcTip = new bool[] {false} ;
      R00QJ5_A901CrbVal = new decimal[1] ;
      R00QJ5_n901CrbVal = new bool[] {false} ;
      R00QJ5_A902CrbVal = new decimal[1] ;
      R00QJ5_n902CrbVal = new bool[] {false} ;
      R00QJ5_A900CrbDat = new DateTime[] {DateTime.MinValue} ;
      R00QJ5_A907CrbCod = new short[1] ;
      R00QJ5_n907CrbCod = new bool[] {false} ;
      R00QJ5_A243CrcVal = new decimal[1] ;
      R00QJ5_n243CrcVal = new bool[] {false} ;
      R00QJ5_A253CrcCod = new short[1] ;
      R00QJ5_n253CrcCod = new bool[] {false} ;
      AV34ValBai = 0;
      AV33ValMul = 0;
      AV73ValDed = 0;
      AV52i = 0;
      AV53DesTip = "";
      // Nine slots per array, one for each type 1 to 9 at index type-1: record values, received
      // amounts and deduction amounts.
      AV50VetVal = new decimal [9] ;
      AV51VetVal = new decimal [9] ;
      AV74VetVal = new decimal [9] ;
      GXt_char1 = "";
      // Each inner array lists the buffers for one cursor, in the index order 0 to 3 used by
      // pr_default.execute. Each buffer's position has to match the column order its cursor
      // returns, since the code reads element 0 of each buffer straight after every fetch.
      pr_default = new DataStoreProvider(context, new rabr067__default(),
         new Object[][] {
             new Object[] {
            R00QJ2_A583G01Trn, R00QJ2_A582G01Des, R00QJ2_n582G01Des, R00QJ2_A584G01Cod
            }
            , new Object[] {
            R00QJ3_A70UsbCod, R00QJ3_n70UsbCod, R00QJ3_A243CrcVal, R00QJ3_n243CrcVal, R00QJ3_A253CrcCod, R00QJ3_n253CrcCod, R00QJ3_A256CrcNro, R00QJ3_A244CrcDes, R00QJ3_n244CrcDes, R00QJ3_A242CrcDat,
            R00QJ3_n242CrcDat, R00QJ3_A153UsbNom, R00QJ3_n153UsbNom, R00QJ3_A166UsbTur, R00QJ3_n166UsbTur, R00QJ3_A147UsbNom, R00QJ3_n147UsbNom, R00QJ3_A252CrcTip, R00QJ3_n252CrcTip, R00QJ3_A246CrcVal,
            R00QJ3_n246CrcVal
            }
            , new Object[] {
            R00QJ4_A905CrbDsc, R00QJ4_n905CrbDsc, R00QJ4_A256CrcNro, R00QJ4_A904CrbInd, R00QJ4_n904CrbInd, R00QJ4_A907CrbCod, R00QJ4_n907CrbCod, R00QJ4_A902CrbVal, R00QJ4_n902CrbVal, R00QJ4_A900CrbDat,
            R00QJ4_A901CrbVal, R00QJ4_n901CrbVal, R00QJ4_A908CrbNro
            }
            , new Object[] {
            R00QJ5_A905CrbDsc, R00QJ5_n905CrbDsc, R00QJ5_A70UsbCod, R00QJ5_n70UsbCod, R00QJ5_A908CrbNro, R00QJ5_A256CrcNro, R00QJ5_A904CrbInd, R00QJ5_n904CrbInd, R00QJ5_A244CrcDes, R00QJ5_n244CrcDes,
            R00QJ5_A242CrcDat, R00QJ5_n242CrcDat, R00QJ5_A153UsbNom, R00QJ5_n153UsbNom, R00QJ5_A166UsbTur, R00QJ5_n166UsbTur, R00QJ5_A147UsbNom, R00QJ5_n147UsbNom, R00QJ5_A252CrcTip, R00QJ5_n252CrcTip,
            R00QJ5_A901CrbVal, R00QJ5_n901CrbVal, R00QJ5_A902CrbVal, R00QJ5_n902CrbVal, R00QJ5_A900CrbDat, R00QJ5_A907CrbCod, R00QJ5_n907CrbCod, R00QJ5_A243CrcVal, R00QJ5_n243CrcVal, R00QJ5_A253CrcCod,
            R00QJ5_n253CrcCod
            }
         }
      );
      // Clears the context error code before any run.
      context.Gx_err = 0;
   }

   /// <summary>
   /// Current vertical position on the page, in printer units. Each band adds its height here after
   /// HQJ0 has checked that same height against P_lines.
   /// </summary>
   private int Gx_line ;
   private int Gx_OldLine ;
   /// <summary>
   /// Number of cursor 0 rows read, printed in the totals band.
   /// </summary>
   private int AV47QtdReg ;
   private int A256CrcNro ;
   private int AV43CrcNro ;
   private int M_top ;
   private int M_bot ;
   /// <summary>
   /// Page height limit, read from the printer, that HQJ0 compares with Gx_line plus the band
   /// height.
   /// </summary>
   private int P_lines ;
   /// <summary>
   /// Pending skips consumed one per pass in HQJ0. The code in this class only ever sets it to 0.
   /// </summary>
   private int ToSkip ;
   private int PrtOffset ;
   private short AV48TipRec ;
   private short AV41TipSel ;
   private short AV54UndCod ;
   private short AV60UndCod ;
   /// <summary>
   /// Settlement number parsed from the cursor 0 text; 0 selects the whole-record path.
   /// </summary>
   private short AV63CrbNro ;
   private short A253CrcCod ;
   private short A252CrcTip ;
   /// <summary>
   /// Type of the current record, copied from A252CrcTip for each record; S12165 may rewrite 0 to 9
   /// before indexing.
   /// </summary>
   private short AV49CrcTip ;
   private short A907CrbCod ;
   private short A908CrbNro ;
   private short AV52i ;
   private decimal A243CrcVal ;
   private decimal A246CrcVal ;
   /// <summary>
   /// Record value counted in the totals: the record's value on the whole-record path and 0 on the
   /// single-settlement path.
   /// </summary>
   private decimal AV66CrcVal ;
   /// <summary>
   /// Received and deduction sums of the current record's printed settlements, reset for each
   /// record.
   /// </summary>
   private decimal AV67CrbVal ;
   private decimal AV71CrbVal ;
   private decimal A902CrbVal ;
   private decimal A901CrbVal ;
   /// <summary>
   /// Grand totals of received, value and deduction amounts, excluding type 6 records.
   /// </summary>
   private decimal AV34ValBai ;
   private decimal AV33ValMul ;
   private decimal AV73ValDed ;
   /// <summary>
   /// Per-type sums indexed by type-1, printed in the summary after the detail loop.
   /// </summary>
   private decimal[] AV50VetVal ;
   private decimal[] AV51VetVal ;
   private decimal[] AV74VetVal ;
   private String AV32UsbCod ;
   private String AV37TiuCod ;
   private String AV40TipOrd ;
   private String AV44DesOrd ;
   private String AV46DesVar ;
   private String scmdbuf ;
   private String A70UsbCod ;
   private String Gx_msg ;
   private String AV56PrgDes ;
   private String AV57EmpNom ;
   private String AV17Hora ;
   private String AV81DscSel ;
   private String AV42TrnCod ;
   private String AV80DscRot ;
   private String A583G01Trn ;
   private String A582G01Des ;
   private String A584G01Cod ;
   private String A244CrcDes ;
   private String A153UsbNom ;
   private String A166UsbTur ;
   private String A147UsbNom ;
   private String AV68CrcDes ;
   private String AV64UsbNom ;
   private String AV65UsbTur ;
   private String AV58UsbNom ;
   /// <summary>
   /// "*" for type 6 records and a blank otherwise, printed in the first detail column.
   /// </summary>
   private String AV59IndSus ;
   private String AV45NomVar ;
   /// <summary>
   /// "S" until the first qualifying settlement of a record is printed, then "N".
   /// </summary>
   private String AV79PrimVe ;
   private String A904CrbInd ;
   private String AV70DscBai ;
   private String AV53DesTip ;
   private String GXt_char1 ;
   private DateTime AV61DthBai ;
   private DateTime AV62DthBai ;
   private DateTime A900CrbDat ;
   private DateTime AV82DatEmi ;
   private DateTime AV84DatEmi ;
   private DateTime AV28DatBai ;
   private DateTime AV29DatBai ;
   private DateTime A242CrcDat ;
   private DateTime AV35DatEmi ;
   private bool n582G01Des ;
   private bool n70UsbCod ;
   private bool n243CrcVal ;
   private bool n253CrcCod ;
   private bool n244CrcDes ;
   private bool n242CrcDat ;
   private bool n153UsbNom ;
   private bool n166UsbTur ;
   private bool n147UsbNom ;
   private bool n252CrcTip ;
   private bool n246CrcVal ;
   /// <summary>
   /// Checked after each subroutine to end the run early; it is set to false by initialize.
   /// </summary>
   private bool returnInSub ;
   private bool n905CrbDsc ;
   private bool n904CrbInd ;
   private bool n907CrbCod ;
   private bool n902CrbVal ;
   private bool n901CrbVal ;
   private string A905CrbDsc ;
   private IGxDataStore dsDefault ;
   private String aP0_UsbCod ;
   private String aP1_TiuCod ;
   private DateTime aP2_DatEmisIni ;
   private DateTime aP3_DatEmisFim ;
   private DateTime aP4_DthBaixaIni ;
   private DateTime aP5_DthBaixaFim ;
   private short aP6_TipReceita ;
   private short aP7_TipSelecaoRegs ;
   private String aP8_TipOrdem ;
   private String aP9_DesOrdem ;
   private short aP10_UndCodPenalidade ;
   private short aP11_UndCodBaixa ;
   private String aP12_DesVariavel ;
   private int aP13_Gx_line ;
   private int aP14_Gx_page ;
   private String aP15_Gx_out ;
   private IDataReader R00QJ2 ;
   /// <summary>
   /// Runs the four cursors by index 0 to 3 and fills the R00QJ buffers registered with it in
   /// initialize.
   /// </summary>
   private IDataStoreProvider pr_default ;
   private string[] R00QJ2_A583G01Trn ;
   private string[] R00QJ2_A582G01Des ;
   private bool[] R00QJ2_n582G01Des ;
   private string[] R00QJ2_A584G01Cod ;
   private IDataReader R00QJ3 ;
   private string[] R00QJ3_A70UsbCod ;
   private bool[] R00QJ3_n70UsbCod ;
   private decimal[] R00QJ3_A243CrcVal ;
   private bool[] R00QJ3_n243CrcVal ;
   private short[] R00QJ3_A253CrcCod ;
   private bool[] R00QJ3_n253CrcCod ;
   private int[] R00QJ3_A256CrcNro ;
   private string[] R00QJ3_A244CrcDes ;
   private bool[] R00QJ3_n244CrcDes ;
   private DateTime[] R00QJ3_A242CrcDat ;
   private bool[] R00QJ3_n242CrcDat ;
   private string[] R00QJ3_A153UsbNom ;
   private bool[] R00QJ3_n153UsbNom ;
   private string[] R00QJ3_A166UsbTur ;
   private bool[] R00QJ3_n166UsbTur ;
   private string[] R00QJ3_A147UsbNom ;
   private bool[] R00QJ3_n147UsbNom ;
   private short[] R00QJ3_A252CrcTip ;
   private bool[] R00QJ3_n252CrcTip ;
   private decimal[] R00QJ3_A246CrcVal ;
   private bool[] R00QJ3_n246CrcVal ;
   private IDataReader R00QJ4 ;
   private string[] R00QJ4_A905CrbDsc ;
   private bool[] R00QJ4_n905CrbDsc ;
   private int[] R00QJ4_A256CrcNro ;
   private string[] R00QJ4_A904CrbInd ;
   private bool[] R00QJ4_n904CrbInd ;
   private short[] R00QJ4_A907CrbCod ;
   private bool[] R00QJ4_n907CrbCod ;
   private decimal[] R00QJ4_A902CrbVal ;
   private bool[] R00QJ4_n902CrbVal ;
   private DateTime[] R00QJ4_A900CrbDat ;
   private decimal[] R00QJ4_A901CrbVal ;
   private bool[] R00QJ4_n901CrbVal ;
   private short[] R00QJ4_A908CrbNro ;
   private IDataReader R00QJ5 ;
   private string[] R00QJ5_A905CrbDsc ;
   private bool[] R00QJ5_n905CrbDsc ;
   private string[] R00QJ5_A70UsbCod ;
   private bool[] R00QJ5_n70UsbCod ;
   private short[] R00QJ5_A908CrbNro ;
   private int[] R00QJ5_A256CrcNro ;
   private string[] R00QJ5_A904CrbInd ;
   private bool[] R00QJ5_n904CrbInd ;
   private string[] R00QJ5_A244CrcDes ;
   private bool[] R00QJ5_n244CrcDes ;
   private DateTime[] R00QJ5_A242CrcDat ;
   private bool[] R00QJ5_n242CrcDat ;
   private string[] R00QJ5_A153UsbNom ;
   private bool[] R00QJ5_n153UsbNom ;
   private string[] R00QJ5_A166UsbTur ;
   private bool[] R00QJ5_n166UsbTur ;
   private string[] R00QJ5_A147UsbNom ;
   private bool[] R00QJ5_n147UsbNom ;
   private short[] R00QJ5_A252CrcTip ;
   private bool[] R00QJ5_n252CrcTip ;
   private decimal[] R00QJ5_A901CrbVal ;
   private bool[] R00QJ5_n901CrbVal ;
   private decimal[] R00QJ5_A902CrbVal ;
   private bool[] R00QJ5_n902CrbVal ;
   private DateTime[] R00QJ5_A900CrbDat ;
   private short[] R00QJ5_A907CrbCod ;
   private bool[] R00QJ5_n907CrbCod ;
   private decimal[] R00QJ5_A243CrcVal ;
   private bool[] R00QJ5_n243CrcVal ;
   private short[] R00QJ5_A253CrcCod ;
   private bool[] R00QJ5_n253CrcCod ;
}

}
