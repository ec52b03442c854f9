/*
 * Builds a formatted text line for one document, plus a set of parallel tables with up to 1000
 * field entries, from database rows. The main routine first clears the caller's tables. It reads
 * the document's type row to choose a dictionary type and a format indicator, then walks the
 * document's stored subfields. Each subfield is looked up in the dictionary (S14465) and appended
 * as an entry (S15478), and its content is resolved according to its entity type. Next it marks
 * author entries, walks the format groups and items for the chosen indicator, and concatenates
 * matching entries into AV8TextoCh. It can also append a copy count. All working state lives in
 * instance fields, and initialize must run before executePrivate.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using System.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// Every run keeps its inputs, cursor buffers and working tables in instance fields.
   /// executeSubmit therefore runs its work on a fresh instance, so the pool thread and the calling
   /// instance share no fields. They do share the caller's array objects.
   /// </summary>
   public class pmap012 : GXProcedure {
      /// <summary>
      /// This constructor builds its own context and loads the data stores. IsMain is true, so
      /// cleanup closes this context's connections when the run ends.
      /// </summary>
      public pmap012( )
      {
         context = new GeneXus.Application.GxContext() ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context ) ;
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
      }

      /// <summary>
      /// This constructor reuses the caller's context. IsMain is false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pmap012( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// There is nothing to release, because cleanup already closes connections at the end of each
      /// run.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously on this instance. The eight table arrays are the caller's own objects,
      /// and executePrivate writes into them directly. Seven of them are cleared over indices 0 to
      /// 999, so each must hold at least 1000 elements. The inputs iCampos, TextoCheio and TextoAux
      /// are overwritten before use. row is passed through unchanged. The results come back in
      /// TextoCheio, in iCampos (the entry count) and in the tables.
      /// </summary>
      public void execute( ref int aP0_DocNro ,
                           ref int aP1_CedNroItem ,
                           ref short aP2_CedNroArtigo ,
                           ref short aP3_UndCodSele ,
                           ref short aP4_LocCod ,
                           ref string aP5_DoeCodProp ,
                           ref string aP6_TpaCod ,
                           ref string aP7_TextoCheio ,
                           ref string aP8_IndSaida ,
                           ref long aP9_row ,
                           ref string aP10_TextoAux ,
                           ref string aP11_IndImpExe ,
                           ref string aP12_IndNegrito ,
                           ref short[] aP13_TabAgrup ,
                           ref string[] aP14_TabCodigo ,
                           ref string[] aP15_TabCodEntidade ,
                           ref string[] aP16_TabTipEntidade ,
                           ref string[] aP17_TabConteud ,
                           ref string[] aP18_TabMostrou ,
                           ref string[] aP19_TabRotulo ,
                           ref short[] aP20_TabRepCamp ,
                           ref short aP21_iCampos ,
                           ref short aP22_QtdAutPerm )
      {
         this.A68DocNro = aP0_DocNro;
         this.AV85CedNro = aP1_CedNroItem;
         this.AV86CedNro = aP2_CedNroArtigo;
         this.AV79UndCod = aP3_UndCodSele;
         this.AV77LocCod = aP4_LocCod;
         this.AV76DoeCod = aP5_DoeCodProp;
         this.AV78TpaCod = aP6_TpaCod;
         this.AV8TextoCh = aP7_TextoCheio;
         this.AV17IndSai = aP8_IndSaida;
         this.AV18row = aP9_row;
         this.AV21TextoA = aP10_TextoAux;
         this.AV24IndImp = aP11_IndImpExe;
         this.AV74IndNeg = aP12_IndNegrito;
         this.AV50TabAgr = aP13_TabAgrup;
         this.AV36TabCod = aP14_TabCodigo;
         this.AV83TabCod = aP15_TabCodEntidade;
         this.AV84TabTip = aP16_TabTipEntidade;
         this.AV38TabCon = aP17_TabConteud;
         this.AV43TabMos = aP18_TabMostrou;
         this.AV45TabRot = aP19_TabRotulo;
         this.AV46TabRep = aP20_TabRepCamp;
         this.AV35iCampo = aP21_iCampos;
         this.AV59QtdAut = aP22_QtdAutPerm;
         // initialize has to come first: it creates pr_default, the one-element cursor buffers and
         // AV65TabTip, which executePrivate reads and writes.
         initialize();
         executePrivate();
         aP0_DocNro=this.A68DocNro;
         aP1_CedNroItem=this.AV85CedNro;
         aP2_CedNroArtigo=this.AV86CedNro;
         aP3_UndCodSele=this.AV79UndCod;
         aP4_LocCod=this.AV77LocCod;
         aP5_DoeCodProp=this.AV76DoeCod;
         aP6_TpaCod=this.AV78TpaCod;
         aP7_TextoCheio=this.AV8TextoCh;
         aP8_IndSaida=this.AV17IndSai;
         aP9_row=this.AV18row;
         aP10_TextoAux=this.AV21TextoA;
         aP11_IndImpExe=this.AV24IndImp;
         aP12_IndNegrito=this.AV74IndNeg;
         aP13_TabAgrup=this.AV50TabAgr;
         aP14_TabCodigo=this.AV36TabCod;
         aP15_TabCodEntidade=this.AV83TabCod;
         aP16_TabTipEntidade=this.AV84TabTip;
         aP17_TabConteud=this.AV38TabCon;
         aP18_TabMostrou=this.AV43TabMos;
         aP19_TabRotulo=this.AV45TabRot;
         aP20_TabRepCamp=this.AV46TabRep;
         aP21_iCampos=this.AV35iCampo;
         aP22_QtdAutPerm=this.AV59QtdAut;
      }

      /// <summary>
      /// Copies the arguments into a new instance, initializes it and queues its run on the thread
      /// pool, then returns without waiting. The queued run writes into the same array objects the
      /// caller passed, and it may do so after this method has returned.
      /// </summary>
      public void executeSubmit( ref int aP0_DocNro ,
                                 ref int aP1_CedNroItem ,
                                 ref short aP2_CedNroArtigo ,
                                 ref short aP3_UndCodSele ,
                                 ref short aP4_LocCod ,
                                 ref string aP5_DoeCodProp ,
                                 ref string aP6_TpaCod ,
                                 ref string aP7_TextoCheio ,
                                 ref string aP8_IndSaida ,
                                 ref long aP9_row ,
                                 ref string aP10_TextoAux ,
                                 ref string aP11_IndImpExe ,
                                 ref string aP12_IndNegrito ,
                                 ref short[] aP13_TabAgrup ,
                                 ref string[] aP14_TabCodigo ,
                                 ref string[] aP15_TabCodEntidade ,
                                 ref string[] aP16_TabTipEntidade ,
                                 ref string[] aP17_TabConteud ,
                                 ref string[] aP18_TabMostrou ,
                                 ref string[] aP19_TabRotulo ,
                                 ref short[] aP20_TabRepCamp ,
                                 ref short aP21_iCampos ,
                                 ref short aP22_QtdAutPerm )
      {
         pmap012 objpmap012;
         objpmap012 = new pmap012();
         objpmap012.A68DocNro = aP0_DocNro;
         objpmap012.AV85CedNro = aP1_CedNroItem;
         objpmap012.AV86CedNro = aP2_CedNroArtigo;
         objpmap012.AV79UndCod = aP3_UndCodSele;
         objpmap012.AV77LocCod = aP4_LocCod;
         objpmap012.AV76DoeCod = aP5_DoeCodProp;
         objpmap012.AV78TpaCod = aP6_TpaCod;
         objpmap012.AV8TextoCh = aP7_TextoCheio;
         objpmap012.AV17IndSai = aP8_IndSaida;
         objpmap012.AV18row = aP9_row;
         objpmap012.AV21TextoA = aP10_TextoAux;
         objpmap012.AV24IndImp = aP11_IndImpExe;
         objpmap012.AV74IndNeg = aP12_IndNegrito;
         objpmap012.AV50TabAgr = aP13_TabAgrup;
         objpmap012.AV36TabCod = aP14_TabCodigo;
         objpmap012.AV83TabCod = aP15_TabCodEntidade;
         objpmap012.AV84TabTip = aP16_TabTipEntidade;
         objpmap012.AV38TabCon = aP17_TabConteud;
         objpmap012.AV43TabMos = aP18_TabMostrou;
         objpmap012.AV45TabRot = aP19_TabRotulo;
         objpmap012.AV46TabRep = aP20_TabRepCamp;
         objpmap012.AV35iCampo = aP21_iCampos;
         objpmap012.AV59QtdAut = aP22_QtdAutPerm;
         objpmap012.initialize();
         // The state argument is null because the new instance already holds all of its inputs in
         // fields.
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objpmap012.executePrivateCatch ), (Object)(null));
         aP0_DocNro=this.A68DocNro;
         aP1_CedNroItem=this.AV85CedNro;
         aP2_CedNroArtigo=this.AV86CedNro;
         aP3_UndCodSele=this.AV79UndCod;
         aP4_LocCod=this.AV77LocCod;
         aP5_DoeCodProp=this.AV76DoeCod;
         aP6_TpaCod=this.AV78TpaCod;
         aP7_TextoCheio=this.AV8TextoCh;
         aP8_IndSaida=this.AV17IndSai;
         aP9_row=this.AV18row;
         aP10_TextoAux=this.AV21TextoA;
         aP11_IndImpExe=this.AV24IndImp;
         aP12_IndNegrito=this.AV74IndNeg;
         aP13_TabAgrup=this.AV50TabAgr;
         aP14_TabCodigo=this.AV36TabCod;
         aP15_TabCodEntidade=this.AV83TabCod;
         aP16_TabTipEntidade=this.AV84TabTip;
         aP17_TabConteud=this.AV38TabCon;
         aP18_TabMostrou=this.AV43TabMos;
         aP19_TabRotulo=this.AV45TabRot;
         aP20_TabRepCamp=this.AV46TabRep;
         aP21_iCampos=this.AV35iCampo;
         aP22_QtdAutPerm=this.AV59QtdAut;
      }

      /// <summary>
      /// Thread-pool entry point. The exception is written to the event log and not rethrown,
      /// since an exception left unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Multiacervo", e);
         }
      }

      /// <summary>
      /// Does all of the work in four phases. The first collects entries from the document's
      /// subfields, and the second adds 773 entries for item-level calls. The third counts authors,
      /// and the fourth walks the format groups to build AV8TextoCh. The data is read through
      /// cursors 0 to 15 on pr_default, and every cursor that is opened is closed before the next
      /// phase or before an early return through cleanup.
      /// </summary>
      private void executePrivate( )
      {
         // Resets seven caller tables: strings become a single space and repetitions become 0.
         // AV50TabAgr is not cleared here; S15478 writes its slots as entries are added. The 1000
         // bound matches the table limit in S15478.
         GX_I = 1;
         while ( GX_I <= 1000 )
         {
            AV36TabCod[GX_I-1] = " ";
            GX_I = (int)(GX_I+1);
         }
         GX_I = 1;
         while ( GX_I <= 1000 )
         {
            AV38TabCon[GX_I-1] = " ";
            GX_I = (int)(GX_I+1);
         }
         GX_I = 1;
         while ( GX_I <= 1000 )
         {
            AV83TabCod[GX_I-1] = " ";
            GX_I = (int)(GX_I+1);
         }
         GX_I = 1;
         while ( GX_I <= 1000 )
         {
            AV84TabTip[GX_I-1] = " ";
            GX_I = (int)(GX_I+1);
         }
         GX_I = 1;
         while ( GX_I <= 1000 )
         {
            AV43TabMos[GX_I-1] = " ";
            GX_I = (int)(GX_I+1);
         }
         GX_I = 1;
         while ( GX_I <= 1000 )
         {
            AV46TabRep[GX_I-1] = 0;
            GX_I = (int)(GX_I+1);
         }
         GX_I = 1;
         while ( GX_I <= 1000 )
         {
            AV45TabRot[GX_I-1] = " ";
            GX_I = (int)(GX_I+1);
         }
         // AV72PrdDes starts as a single space, which RTrim turns into an empty value. A type "3"
         // format group therefore adds nothing unless a PE entry has called pmap006 and set it.
         AV72PrdDes = " ";
         AV75ChrNeg = "";
         // The marker appended by S11344 depends on the output indicator. It is set only for "V"
         // or "R" (trailing spaces ignored); for any other value the marker is empty and S11344
         // appends nothing.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV17IndSai), StringUtil.RTrim( "V")) == 0 || StringUtil.StrCmp(StringUtil.RTrim( AV17IndSai), StringUtil.RTrim( "R")) == 0 )
         {
            AV75ChrNeg = "¥";
         }
         else
         {
            AV75ChrNeg = "";
         }
         // DateTime.MinValue is passed as a parameter to cursor 12 when copies are counted.
         AV26DatNul = DateTime.MinValue;
         // The table is rebuilt from empty, so the count the caller passed in is ignored.
         AV35iCampo = 0;
         /* Using cursor P00HN2 */
         pr_default.execute(0, new Object[] {A68DocNro});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A20TidCod = P00HN2_A20TidCod[0];
            n20TidCod = P00HN2_n20TidCod[0];
            A78DocDesL = P00HN2_A78DocDesL[0];
            n78DocDesL = P00HN2_n78DocDesL[0];
            A8TidCodDi = P00HN2_A8TidCodDi[0];
            n8TidCodDi = P00HN2_n8TidCodDi[0];
            A3TidIndFo = P00HN2_A3TidIndFo[0];
            n3TidIndFo = P00HN2_n3TidIndFo[0];
            A18TidCodA = P00HN2_A18TidCodA[0];
            n18TidCodA = P00HN2_n18TidCodA[0];
            A12TidIndM = P00HN2_A12TidIndM[0];
            n12TidIndM = P00HN2_n12TidIndM[0];
            A8TidCodDi = P00HN2_A8TidCodDi[0];
            n8TidCodDi = P00HN2_n8TidCodDi[0];
            A3TidIndFo = P00HN2_A3TidIndFo[0];
            n3TidIndFo = P00HN2_n3TidIndFo[0];
            A18TidCodA = P00HN2_A18TidCodA[0];
            n18TidCodA = P00HN2_n18TidCodA[0];
            A12TidIndM = P00HN2_A12TidIndM[0];
            n12TidIndM = P00HN2_n12TidIndM[0];
            // This copy of the document number keys the later lookups in S12357 (pmap023 and
            // cursor 13).
            AV80DocNro = A68DocNro;
            // With no item number, the dictionary type and format indicator come from the document
            // row. With an item number, the alternate type is used and the format indicator is
            // fixed to "APP". AV64TidInd later selects the format groups at cursor 9.
            if ( AV85CedNro == 0 )
            {
               AV32TipMat = A8TidCodDi;
               AV64TidInd = A3TidIndFo;
            }
            else
            {
               AV32TipMat = A18TidCodA;
               AV64TidInd = "APP";
            }
            // AV104TidIn is read only by garnorex275 in S12357.
            AV104TidIn = A12TidIndM;
            break;
         }
         pr_default.close(0);
         // S15478 raises this flag to "S" when it inserts an entry with tag 100, 110, 111, 700,
         // 710 or 711. The title check after the collection loop reads it. The format loop later
         // reuses the same field for its own flag.
         AV61IndAut = "N";
         /* Using cursor P00HN3 */
         pr_default.execute(1, new Object[] {A68DocNro, AV85CedNro, AV86CedNro});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A699CedNro = P00HN3_A699CedNro[0];
            A697ScdCod = P00HN3_A697ScdCod[0];
            n697ScdCod = P00HN3_n697ScdCod[0];
            A696ScdTip = P00HN3_A696ScdTip[0];
            n696ScdTip = P00HN3_n696ScdTip[0];
            A81PerNro = P00HN3_A81PerNro[0];
            n81PerNro = P00HN3_n81PerNro[0];
            A703ScdNro = P00HN3_A703ScdNro[0];
            A702ScdNro = P00HN3_A702ScdNro[0];
            A701ScdNro = P00HN3_A701ScdNro[0];
            A700CedNro = P00HN3_A700CedNro[0];
            A113CedNro = P00HN3_A113CedNro[0];
            A112CedNro = P00HN3_A112CedNro[0];
            A81PerNro = P00HN3_A81PerNro[0];
            n81PerNro = P00HN3_n81PerNro[0];
            // DisInd is reset to "N" so that a subfield with no dictionary row at cursor 15 is
            // still inserted.
            AV42DisInd = "N";
            /* Using cursor P00HN4 */
            pr_default.execute(2, new Object[] {AV32TipMat, A699CedNro});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A658DicNro = P00HN4_A658DicNro[0];
               A657DicTip = P00HN4_A657DicTip[0];
               A642DicNro = P00HN4_A642DicNro[0];
               n642DicNro = P00HN4_n642DicNro[0];
               A640DicNom = P00HN4_A640DicNom[0];
               n640DicNom = P00HN4_n640DicNom[0];
               AV33NroEti = A642DicNro;
               AV44NomRot = A640DicNom;
               break;
            }
            pr_default.close(2);
            // These fields are the keys that S14465 and S15478 read. The dictionary type and
            // numbers select the cursor 15 row. AV93ScdNro becomes the entry's group, AV94CedNro
            // its repetition, and AV95ScdCod and AV96ScdTip its entity code and type.
            AV98DicTip = AV32TipMat;
            AV99DicNro = A699CedNro;
            AV94CedNro = A700CedNro;
            AV100DisNr = A702ScdNro;
            AV93ScdNro = A701ScdNro;
            AV95ScdCod = A697ScdCod;
            AV96ScdTip = A696ScdTip;
            // S14465 sets the subfield code, the display indicator (AV42DisInd) and AV105DisTi
            // from the first matching dictionary row.
            S14465 ();
            // When returnInSub is set, the still-open subfield cursor is closed before cleanup
            // ends the run.
            if ( returnInSub )
            {
               pr_default.close(1);
               cleanup();
               return  ;
            }
            // Only subfields whose display indicator is "N" become entries. Any other value skips
            // this row entirely, including the content lookups below.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV42DisInd), StringUtil.RTrim( "N")) == 0 )
            {
               // S15478 appends the entry at index AV35iCampo-1 after its increment, and every
               // branch below writes content into that same slot. When the table already holds
               // 1000 entries, S15478 adds nothing and the branches write into slot 999.
               S15478 ();
               if ( returnInSub )
               {
                  pr_default.close(1);
                  cleanup();
                  return  ;
               }
               // The entity code string is converted to a number to key cursors 3 to 8 and
               // garnorex214. For example, "00042" gives 42.
               AV37CodEnt = (int)(NumberUtil.Val( A697ScdCod, "."));
               if ( StringUtil.StrCmp(StringUtil.RTrim( A696ScdTip), StringUtil.RTrim( "NU")) == 0 )
               {
                  /* Using cursor P00HN5 */
                  pr_default.execute(3, new Object[] {AV37CodEnt});
                  while ( (pr_default.getStatus(3) != 101) )
                  {
                     A705CvdNro = P00HN5_A705CvdNro[0];
                     A704CvdVal = P00HN5_A704CvdVal[0];
                     n704CvdVal = P00HN5_n704CvdVal[0];
                     // The slot is emptied first, because the table was prefilled with a single
                     // space and the loop appends to it.
                     AV38TabCon[AV35iCampo-1] = "";
                     AV82QtdLin = (short)(GeneXus.Utils.LVCharUtil.LinesWrap(A704CvdVal, 250));
                     AV9i = 1;
                     while ( AV9i <= AV82QtdLin )
                     {
                        AV38TabCon[AV35iCampo-1] = AV38TabCon[AV35iCampo-1] + GeneXus.Utils.LVCharUtil.GetLineWrap(A704CvdVal, (int)((int)(AV9i)), 250);
                        AV9i = (short)(AV9i+1);
                     }
                     break;
                  }
                  pr_default.close(3);
               }
               // For "ED", the content is the first matching row's A450EdiNom.
               if ( StringUtil.StrCmp(StringUtil.RTrim( A696ScdTip), StringUtil.RTrim( "ED")) == 0 )
               {
                  /* Using cursor P00HN6 */
                  pr_default.execute(4, new Object[] {AV37CodEnt});
                  while ( (pr_default.getStatus(4) != 101) )
                  {
                     A265EdiNro = P00HN6_A265EdiNro[0];
                     A266EdiNom = P00HN6_A266EdiNom[0];
                     n266EdiNom = P00HN6_n266EdiNom[0];
                     A450EdiNom = P00HN6_A450EdiNom[0];
                     n450EdiNom = P00HN6_n450EdiNom[0];
                     AV38TabCon[AV35iCampo-1] = A450EdiNom;
                     break;
                  }
                  pr_default.close(4);
               }
               // For "PC", the content is the first matching row's description.
               if ( StringUtil.StrCmp(StringUtil.RTrim( A696ScdTip), StringUtil.RTrim( "PC")) == 0 )
               {
                  /* Using cursor P00HN7 */
                  pr_default.execute(5, new Object[] {AV37CodEnt});
                  while ( (pr_default.getStatus(5) != 101) )
                  {
                     A130PchNro = P00HN7_A130PchNro[0];
                     A132PchDes = P00HN7_A132PchDes[0];
                     n132PchDes = P00HN7_n132PchDes[0];
                     AV38TabCon[AV35iCampo-1] = A132PchDes;
                     break;
                  }
                  pr_default.close(5);
               }
               // For "AT", every row is read, not only the first. Row 1 fills the slot S15478 just
               // added. Each later row is looked up under dictionary type "AUT" and, if its
               // indicator is "N", appended as an extra entry. Example: 3 rows give the parent
               // slot plus up to 2 new entries.
               if ( StringUtil.StrCmp(StringUtil.RTrim( A696ScdTip), StringUtil.RTrim( "AT")) == 0 )
               {
                  AV97QtdSub = 0;
                  /* Using cursor P00HN8 */
                  pr_default.execute(6, new Object[] {AV37CodEnt});
                  while ( (pr_default.getStatus(6) != 101) )
                  {
                     A740CatNro = P00HN8_A740CatNro[0];
                     A734AtdNro = P00HN8_A734AtdNro[0];
                     A739SatVal = P00HN8_A739SatVal[0];
                     n739SatVal = P00HN8_n739SatVal[0];
                     A742SatNro = P00HN8_A742SatNro[0];
                     A741CatNro = P00HN8_A741CatNro[0];
                     A743SatNro = P00HN8_A743SatNro[0];
                     AV106SatVa = A739SatVal;
                     // This counter tells the first row, which reuses the parent's slot, apart
                     // from later rows, which need an entry of their own.
                     AV97QtdSub = (short)(AV97QtdSub+1);
                     if ( AV97QtdSub > 1 )
                     {
                        // These overwrite the dictionary keys for this row only. The block after
                        // cursor 2 sets them again for the next subfield row.
                        AV98DicTip = "AUT";
                        AV99DicNro = A740CatNro;
                        AV100DisNr = A742SatNro;
                        S14465 ();
                        if ( returnInSub )
                        {
                           pr_default.close(6);
                           cleanup();
                           return  ;
                        }
                        if ( StringUtil.StrCmp(StringUtil.RTrim( AV42DisInd), StringUtil.RTrim( "N")) == 0 )
                        {
                           // The extra entry takes the parent's tag number, label, group,
                           // repetition, entity code and type, because none of those fields change
                           // here. Only its subfield code comes from this row's S14465 lookup.
                           S15478 ();
                           if ( returnInSub )
                           {
                              pr_default.close(6);
                              cleanup();
                              return  ;
                           }
                           if ( StringUtil.StrCmp(StringUtil.RTrim( AV105DisTi), StringUtil.RTrim( "AT")) == 0 )
                           {
                              // pmap097 receives the value by reference, and the possibly changed
                              // value is what gets stored.
                              new pmap097(context ).execute( ref  AV106SatVa) ;
                           }
                           // Only the first wrapped line, at most 500 characters, is kept as
                           // content.
                           AV38TabCon[AV35iCampo-1] = GeneXus.Utils.LVCharUtil.GetLineWrap(AV106SatVa, 1, 500);
                        }
                     }
                     else
                     {
                        AV38TabCon[AV35iCampo-1] = GeneXus.Utils.LVCharUtil.GetLineWrap(AV106SatVa, 1, 500);
                     }
                     pr_default.readNext(6);
                  }
                  pr_default.close(6);
               }
               // For "AU", the content is the first matching row's name.
               if ( StringUtil.StrCmp(StringUtil.RTrim( A696ScdTip), StringUtil.RTrim( "AU")) == 0 )
               {
                  /* Using cursor P00HN9 */
                  pr_default.execute(7, new Object[] {AV37CodEnt});
                  while ( (pr_default.getStatus(7) != 101) )
                  {
                     A120AutNro = P00HN9_A120AutNro[0];
                     A124AutNom = P00HN9_A124AutNom[0];
                     n124AutNom = P00HN9_n124AutNom[0];
                     AV38TabCon[AV35iCampo-1] = A124AutNom;
                     break;
                  }
                  pr_default.close(7);
               }
               // For "PE", pmap006 returns the person's description, which becomes the content. It
               // also returns AV72PrdDes, which persists and is what type "3" format groups
               // append. The last PE entry's value wins.
               if ( StringUtil.StrCmp(StringUtil.RTrim( A696ScdTip), StringUtil.RTrim( "PE")) == 0 )
               {
                  new pmap006(context ).execute( ref  A81PerNro, ref  AV71PerDes, ref  AV72PrdDes) ;
                  AV38TabCon[AV35iCampo-1] = AV71PerDes;
               }
               // For "ID", the first three characters of the entity code string, rather than its
               // numeric value, are sent to garnorex217 for a description.
               if ( StringUtil.StrCmp(StringUtil.RTrim( A696ScdTip), StringUtil.RTrim( "ID")) == 0 )
               {
                  AV69IdiCod = StringUtil.Substring( A697ScdCod, 1, 3);
                  new garnorex217(context ).execute( ref  AV69IdiCod, ref  AV70IdiDes) ;
                  AV38TabCon[AV35iCampo-1] = AV70IdiDes;
               }
               // For "LP", garnorex214 is given the numeric code, and the content is the first
               // name it returns.
               if ( StringUtil.StrCmp(StringUtil.RTrim( A696ScdTip), StringUtil.RTrim( "LP")) == 0 )
               {
                  AV81LpuCod = AV37CodEnt;
                  // "OBTEM" is the mode argument passed to garnorex214.
                  GXt_char1 = "OBTEM";
                  new garnorex214(context ).execute( ref  AV81LpuCod, ref  AV67LpuNom, ref  AV68LpuNom, ref  GXt_char1) ;
                  AV38TabCon[AV35iCampo-1] = AV67LpuNom;
               }
               // For "FU", the content is the description. The function type also goes into
               // AV65TabTip for this slot, and the author pass and the format loop later read that
               // type.
               if ( StringUtil.StrCmp(StringUtil.RTrim( A696ScdTip), StringUtil.RTrim( "FU")) == 0 )
               {
                  /* Using cursor P00HN10 */
                  pr_default.execute(8, new Object[] {AV37CodEnt});
                  while ( (pr_default.getStatus(8) != 101) )
                  {
                     A121FunCod = P00HN10_A121FunCod[0];
                     A125FunNom = P00HN10_A125FunNom[0];
                     n125FunNom = P00HN10_n125FunNom[0];
                     A126FunDes = P00HN10_A126FunDes[0];
                     n126FunDes = P00HN10_n126FunDes[0];
                     A279FunTip = P00HN10_A279FunTip[0];
                     n279FunTip = P00HN10_n279FunTip[0];
                     AV38TabCon[AV35iCampo-1] = A126FunDes;
                     AV65TabTip[AV35iCampo-1] = A279FunTip;
                     break;
                  }
                  pr_default.close(8);
               }
            }
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // The stored 245a title is run through garnorex238 only when no author tag was stored during
         // collection.
         if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV61IndAut), StringUtil.RTrim( "N")) == 0 ) && ( AV92iTitul > 0 ) )
         {
            AV73DesTit = AV38TabCon[AV92iTitul-1];
            new garnorex238(context ).execute( ref  AV73DesTit, ref  AV73DesTit) ;
            AV38TabCon[AV92iTitul-1] = AV73DesTit;
         }
         // Only item-level calls, where the item number is above 0, get the 773 entries from
         // S12357.
         if ( AV85CedNro > 0 )
         {
            S12357 ();
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
         }
         // Marks every entry tagged 100a, 110a, 111a, 700a, 710a or 711a as "P", counts it, and
         // remembers its 1-based index. A following 700e, 710e or 711e entry copies its own type
         // (set by the FU branch) onto the latest author, and an "S" type takes that author back
         // out of the count. Example: 700a, then 700e of type "S", then 700a gives a count of 1.
         AV58QtdAut = 0;
         // This starts at 1, so an e-entry that appears before any author writes its type into
         // slot 1.
         AV66iAutor = 1;
         AV9i = 1;
         while ( AV9i <= AV35iCampo )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV36TabCod[AV9i-1]), StringUtil.RTrim( "100a")) == 0 || StringUtil.StrCmp(StringUtil.RTrim( AV36TabCod[AV9i-1]), StringUtil.RTrim( "110a")) == 0 || StringUtil.StrCmp(StringUtil.RTrim( AV36TabCod[AV9i-1]), StringUtil.RTrim( "111a")) == 0 || StringUtil.StrCmp(StringUtil.RTrim( AV36TabCod[AV9i-1]), StringUtil.RTrim( "700a")) == 0 || StringUtil.StrCmp(StringUtil.RTrim( AV36TabCod[AV9i-1]), StringUtil.RTrim( "710a")) == 0 || StringUtil.StrCmp(StringUtil.RTrim( AV36TabCod[AV9i-1]), StringUtil.RTrim( "711a")) == 0 )
            {
               AV65TabTip[AV9i-1] = "P";
               AV66iAutor = (short)(AV9i);
               AV58QtdAut = (short)(AV58QtdAut+1);
            }
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV36TabCod[AV9i-1]), StringUtil.RTrim( "700e")) == 0 || StringUtil.StrCmp(StringUtil.RTrim( AV36TabCod[AV9i-1]), StringUtil.RTrim( "710e")) == 0 || StringUtil.StrCmp(StringUtil.RTrim( AV36TabCod[AV9i-1]), StringUtil.RTrim( "711e")) == 0 )
            {
               AV65TabTip[AV66iAutor-1] = AV65TabTip[AV9i-1];
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV65TabTip[AV9i-1]), StringUtil.RTrim( "S")) == 0 )
               {
                  AV58QtdAut = (short)(AV58QtdAut-1);
               }
            }
            AV9i = (short)(AV9i+1);
         }
         // The output text is rebuilt from empty, and the auxiliary text is returned empty.
         AV21TextoA = "";
         AV8TextoCh = "";
         // AV54RefTem stays "N" until a group has produced output, and S11344 appends markers only
         // after that. AV60QtdAut counts the author items already written. AV62JaExib records
         // whether " et al" has been emitted.
         AV54RefTem = "N";
         AV60QtdAut = 0;
         AV62JaExib = "N";
         /* Using cursor P00HN11 */
         pr_default.execute(9, new Object[] {AV64TidInd});
         while ( (pr_default.getStatus(9) != 101) )
         {
            A726FmgNro = P00HN11_A726FmgNro[0];
            A725FmgTip = P00HN11_A725FmgTip[0];
            A713FmgVal = P00HN11_A713FmgVal[0];
            n713FmgVal = P00HN11_n713FmgVal[0];
            A714FmgVal = P00HN11_A714FmgVal[0];
            n714FmgVal = P00HN11_n714FmgVal[0];
            A712FmgTip = P00HN11_A712FmgTip[0];
            n712FmgTip = P00HN11_n712FmgTip[0];
            A715FmgVal = P00HN11_A715FmgVal[0];
            n715FmgVal = P00HN11_n715FmgVal[0];
            A716FmgVal = P00HN11_A716FmgVal[0];
            n716FmgVal = P00HN11_n716FmgVal[0];
            // The pattern Substring(text, 1, length) returns the whole text, so the appends below
            // simply concatenate. For example, "Abc" plus " " plus "X" gives "Abc X".
            AV15Tamanh = (short)(StringUtil.Len( AV8TextoCh));
            AV52FmgVal = StringUtil.RTrim( A714FmgVal);
            AV91FmgVal = A713FmgVal;
            // AV53GruTem records whether this group has written anything yet. It decides between
            // the long and short item prefix, and whether the suffix and terminator are added.
            AV53GruTem = "N";
            // A type "3" group appends the PE description when it is not blank, separated by a
            // space if the text is not empty.
            if ( StringUtil.StrCmp(StringUtil.RTrim( A712FmgTip), StringUtil.RTrim( "3")) == 0 )
            {
               if ( StringUtil.StrCmp(StringUtil.RTrim( "")+StringUtil.RTrim( AV72PrdDes), StringUtil.RTrim( "")) != 0 )
               {
                  AV53GruTem = "S";
                  if ( AV15Tamanh == 0 )
                  {
                     AV8TextoCh = AV72PrdDes;
                  }
                  else
                  {
                     AV8TextoCh = StringUtil.Substring( AV8TextoCh, 1, AV15Tamanh) + " " + AV72PrdDes;
                  }
               }
            }
            // A type "2" group appends its own A713 value literally. Type "1" groups instead use
            // A713 as a one-time prefix.
            if ( StringUtil.StrCmp(StringUtil.RTrim( A712FmgTip), StringUtil.RTrim( "2")) == 0 )
            {
               if ( StringUtil.StrCmp(StringUtil.RTrim( "")+StringUtil.RTrim( A713FmgVal), StringUtil.RTrim( "")) != 0 )
               {
                  if ( AV15Tamanh == 0 )
                  {
                     AV8TextoCh = A713FmgVal;
                  }
                  else
                  {
                     AV8TextoCh = StringUtil.Substring( AV8TextoCh, 1, AV15Tamanh) + " " + A713FmgVal;
                  }
               }
            }
            // A type "1" group runs in passes. Each pass reads the group's items and outputs
            // entries of the current group number and repetition. When an entry with a higher
            // group or repetition turns up, its numbers are recorded and another pass is
            // requested. Later passes are separated by " ;".
            if ( StringUtil.StrCmp(StringUtil.RTrim( A712FmgTip), StringUtil.RTrim( "1")) == 0 )
            {
               AV55PrimIt = "S";
               AV56RepCam = 1;
               AV57RepCam = 1;
               AV47ProxAg = 1;
               AV48TemAgr = "S";
               while ( StringUtil.StrCmp(StringUtil.RTrim( AV48TemAgr), StringUtil.RTrim( "S")) == 0 )
               {
                  AV48TemAgr = "N";
                  AV49NroAgr = AV47ProxAg;
                  // Passes after the first add a separator. For example, "A" becomes "A ;".
                  if ( AV49NroAgr > 1 )
                  {
                     AV15Tamanh = (short)(StringUtil.Len( AV8TextoCh));
                     AV8TextoCh = StringUtil.Substring( AV8TextoCh, 1, AV15Tamanh) + " ;";
                  }
                  // This moves the current repetition up to the one recorded in the previous pass.
                  // It never moves down.
                  if ( AV57RepCam > AV56RepCam )
                  {
                     AV56RepCam = AV57RepCam;
                  }
                  // The author flag is reset for each pass. Once an item with an author tag and
                  // subfield "a" is read, the flag stays "S" for the rest of that pass.
                  AV61IndAut = "N";
                  /* Using cursor P00HN12 */
                  pr_default.execute(10, new Object[] {A725FmgTip, A726FmgNro});
                  while ( (pr_default.getStatus(10) != 101) )
                  {
                     A719FmiInd = P00HN12_A719FmiInd[0];
                     n719FmiInd = P00HN12_n719FmiInd[0];
                     A718FmiCod = P00HN12_A718FmiCod[0];
                     n718FmiCod = P00HN12_n718FmiCod[0];
                     A717FmiNro = P00HN12_A717FmiNro[0];
                     n717FmiNro = P00HN12_n717FmiNro[0];
                     A722FmiVal = P00HN12_A722FmiVal[0];
                     n722FmiVal = P00HN12_n722FmiVal[0];
                     A721FmiVal = P00HN12_A721FmiVal[0];
                     n721FmiVal = P00HN12_n721FmiVal[0];
                     A720FmiVal = P00HN12_A720FmiVal[0];
                     n720FmiVal = P00HN12_n720FmiVal[0];
                     A724FmiTip = P00HN12_A724FmiTip[0];
                     n724FmiTip = P00HN12_n724FmiTip[0];
                     A727FmiNro = P00HN12_A727FmiNro[0];
                     if ( ( ( StringUtil.StrCmp(StringUtil.RTrim( A717FmiNro), StringUtil.RTrim( "100")) == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( A717FmiNro), StringUtil.RTrim( "110")) == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( A717FmiNro), StringUtil.RTrim( "111")) == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( A717FmiNro), StringUtil.RTrim( "700")) == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( A717FmiNro), StringUtil.RTrim( "710")) == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( A717FmiNro), StringUtil.RTrim( "711")) == 0 ) ) && ( StringUtil.StrCmp(StringUtil.RTrim( A718FmiCod), StringUtil.RTrim( "a")) == 0 ) )
                     {
                        AV61IndAut = "S";
                     }
                     // Builds the entry code the same way S15478 does. For example, "245" plus "a"
                     // gives "245a". The comparisons ignore trailing spaces.
                     AV39Codigo = A717FmiNro + A718FmiCod;
                     // Items flagged "S" get S11344 called before and after their scan, so any
                     // marker brackets the item's output. Markers are added even when the item
                     // outputs nothing.
                     if ( StringUtil.StrCmp(StringUtil.RTrim( A719FmiInd), StringUtil.RTrim( "S")) == 0 )
                     {
                        S11344 ();
                        if ( returnInSub )
                        {
                           pr_default.close(10);
                           cleanup();
                           return  ;
                        }
                     }
                     AV9i = 1;
                     while ( AV9i <= AV35iCampo )
                     {
                        // An entry qualifies when its code matches, its group is at least the
                        // current pass's group, and its type is not "S". An "S" type is set by FU
                        // entries or copied onto an author entry in the author pass.
                        if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV36TabCod[AV9i-1]), StringUtil.RTrim( AV39Codigo)) == 0 ) && ( AV50TabAgr[AV9i-1] >= AV49NroAgr ) && (StringUtil.StrCmp(StringUtil.RTrim( AV65TabTip[AV9i-1]), StringUtil.RTrim( "S"))!=0) )
                        {
                           // The first qualifying entry of the group sets the starting repetition.
                           if ( StringUtil.StrCmp(StringUtil.RTrim( AV55PrimIt), StringUtil.RTrim( "S")) == 0 )
                           {
                              AV55PrimIt = "N";
                              AV56RepCam = AV46TabRep[AV9i-1];
                           }
                           // A higher group or repetition is recorded for the next pass. Setting
                           // AV9i to the count ends the scan for this item after the increment.
                           if ( ( AV50TabAgr[AV9i-1] > AV49NroAgr ) || ( AV46TabRep[AV9i-1] > AV56RepCam ) )
                           {
                              AV57RepCam = AV46TabRep[AV9i-1];
                              AV47ProxAg = AV50TabAgr[AV9i-1];
                              AV9i = AV35iCampo;
                              AV48TemAgr = "S";
                           }
                           else if ( AV46TabRep[AV9i-1] == AV56RepCam )
                           {
                              // Once the group has output, the item uses its full prefix (A720, a
                              // space, then A721). Otherwise it uses only a space and A721. The
                              // suffix A722 follows the trimmed content.
                              if ( StringUtil.StrCmp(StringUtil.RTrim( AV53GruTem), StringUtil.RTrim( "S")) == 0 )
                              {
                                 // When there are more authors than permitted and at least one has
                                 // already been written, " et al" is output once instead. The scan
                                 // then ends, and the repetition is set to 999 so that no entry
                                 // matches the equality test for the rest of the pass. Example:
                                 // permitted 1 with authors at repetitions 1, 2 and 3 gives the
                                 // first author, then " et al".
                                 if ( AV58QtdAut > AV59QtdAut && AV60QtdAut >= 1 && StringUtil.StrCmp(StringUtil.RTrim( AV62JaExib), StringUtil.RTrim( "N")) == 0 )
                                 {
                                    AV41Conteu = " et al";
                                    AV62JaExib = "S";
                                    AV9i = (short)(AV35iCampo+1);
                                    AV56RepCam = 999;
                                 }
                                 else
                                 {
                                    AV41Conteu = StringUtil.Trim( A720FmiVal)+" "+StringUtil.RTrim( A721FmiVal)+StringUtil.Trim( AV38TabCon[AV9i-1])+StringUtil.RTrim( A722FmiVal);
                                    AV43TabMos[AV9i-1] = "S";
                                 }
                              }
                              else
                              {
                                 AV41Conteu = " "+StringUtil.RTrim( A721FmiVal)+StringUtil.Trim( AV38TabCon[AV9i-1])+StringUtil.RTrim( A722FmiVal);
                                 AV43TabMos[AV9i-1] = "S";
                              }
                              AV41Conteu = StringUtil.RTrim( AV41Conteu);
                              // pgsp078 receives the content and the item's type, and its result
                              // is read back from the third argument. " et al" is not sent.
                              if ( StringUtil.StrCmp(StringUtil.RTrim( AV41Conteu), StringUtil.RTrim( " et al")) != 0 )
                              {
                                 GXt_char1 = AV41Conteu;
                                 new pgsp078(context ).execute( ref  AV41Conteu, ref  A724FmiTip, ref  GXt_char1) ;
                                 AV41Conteu = GXt_char1;
                              }
                              // The group prefixes are added once, on the group's first output,
                              // and then cleared. For example, with A713 "In:" and A714 "(",
                              // content "x" becomes "In: (x".
                              if ( StringUtil.StrCmp(StringUtil.RTrim( "")+StringUtil.RTrim( AV52FmgVal), StringUtil.RTrim( "")) != 0 )
                              {
                                 AV41Conteu = StringUtil.RTrim( AV52FmgVal)+StringUtil.Trim( AV41Conteu);
                                 AV52FmgVal = "";
                              }
                              if ( StringUtil.StrCmp(StringUtil.RTrim( "")+StringUtil.RTrim( AV91FmgVal), StringUtil.RTrim( "")) != 0 )
                              {
                                 AV41Conteu = StringUtil.RTrim( AV91FmgVal)+" "+StringUtil.Trim( AV41Conteu);
                                 AV91FmgVal = "";
                              }
                              // Appended with no separator, because any spacing comes from the
                              // item prefix.
                              AV15Tamanh = (short)(StringUtil.Len( AV8TextoCh));
                              if ( AV15Tamanh == 0 )
                              {
                                 AV8TextoCh = AV41Conteu;
                              }
                              else
                              {
                                 AV8TextoCh = StringUtil.Substring( AV8TextoCh, 1, AV15Tamanh) + AV41Conteu;
                              }
                              // Marks the group as having output. For author items, the
                              // written-author count that the " et al" rule checks goes up.
                              AV53GruTem = "S";
                              if ( StringUtil.StrCmp(StringUtil.RTrim( AV61IndAut), StringUtil.RTrim( "S")) == 0 )
                              {
                                 AV60QtdAut = (short)(AV60QtdAut+1);
                              }
                           }
                        }
                        AV9i = (short)(AV9i+1);
                     }
                     if ( StringUtil.StrCmp(StringUtil.RTrim( A719FmiInd), StringUtil.RTrim( "S")) == 0 )
                     {
                        S11344 ();
                        if ( returnInSub )
                        {
                           pr_default.close(10);
                           cleanup();
                           return  ;
                        }
                     }
                     pr_default.readNext(10);
                  }
                  pr_default.close(10);
               }
            }
            // A group with output enables the bold markers, appends its suffix, and then adds its
            // terminator unless the last character already equals it. For example, "Abc." with a
            // terminator "." is left alone, while "Abc" becomes "Abc.".
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV53GruTem), StringUtil.RTrim( "S")) == 0 )
            {
               AV54RefTem = "S";
               if ( StringUtil.StrCmp(StringUtil.RTrim( "")+StringUtil.RTrim( A715FmgVal), StringUtil.RTrim( "")) != 0 )
               {
                  AV15Tamanh = (short)(StringUtil.Len( AV8TextoCh));
                  if ( AV15Tamanh == 0 )
                  {
                     AV8TextoCh = StringUtil.RTrim( A715FmgVal);
                  }
                  else
                  {
                     AV8TextoCh = StringUtil.Substring( AV8TextoCh, 1, AV15Tamanh) + StringUtil.RTrim( A715FmgVal);
                  }
               }
               AV15Tamanh = (short)(StringUtil.Len( AV8TextoCh));
               if ( StringUtil.StrCmp(StringUtil.RTrim( StringUtil.Substring( AV8TextoCh, AV15Tamanh, 1)), StringUtil.RTrim( StringUtil.Trim( A716FmgVal))) != 0 )
               {
                  AV8TextoCh = StringUtil.Trim( AV8TextoCh) + StringUtil.Trim( A716FmgVal);
               }
            }
            pr_default.readNext(9);
         }
         pr_default.close(9);
         // With the indicator "N", copies are counted. Cursor 11 lists the copy rows for the
         // document, unit, location and codes, and cursor 12 gives a count for each. Example:
         // counts of 2 and 3 append " EX: 5"; Str pads to width 6 and Trim removes the padding.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV24IndImp), StringUtil.RTrim( "N")) == 0 )
         {
            /* Using cursor P00HN13 */
            pr_default.execute(11, new Object[] {A68DocNro, AV79UndCod, AV77LocCod, AV76DoeCod, AV78TpaCod});
            while ( (pr_default.getStatus(11) != 101) )
            {
               A110DoeNro = P00HN13_A110DoeNro[0];
               A109UndCod = P00HN13_A109UndCod[0];
               A306LocCod = P00HN13_A306LocCod[0];
               n306LocCod = P00HN13_n306LocCod[0];
               A333DoeCod = P00HN13_A333DoeCod[0];
               n333DoeCod = P00HN13_n333DoeCod[0];
               A72TpaCod = P00HN13_A72TpaCod[0];
               n72TpaCod = P00HN13_n72TpaCod[0];
               A326DoeDat = P00HN13_A326DoeDat[0];
               n326DoeDat = P00HN13_n326DoeDat[0];
               /* Using cursor P00HN14 */
               pr_default.execute(12, new Object[] {A68DocNro, A109UndCod, A110DoeNro, AV26DatNul});
               // Cursor 12 is read once, without a status check, and its value is added straight
               // to the running total.
               cV25QtdNro = P00HN14_AV25QtdNro[0];
               pr_default.close(12);
               AV25QtdNro = (int)(AV25QtdNro+cV25QtdNro);
               pr_default.readNext(11);
            }
            pr_default.close(11);
            AV8TextoCh = StringUtil.Trim( AV8TextoCh) + " EX: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV25QtdNro), 6, 0));
         }
         // Normal completion ends through cleanup, the same way as the early returns.
         cleanup();
      }

      /// <summary>
      /// Appends the bold marker only when bold output was requested and an earlier group has
      /// already produced output. For output indicators other than "V" or "R", the marker is empty
      /// and the text does not change.
      /// </summary>
      protected void S11344( )
      {
         /* 'NEGRITO' Routine */
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV74IndNeg), StringUtil.RTrim( "S")) == 0 && StringUtil.StrCmp(StringUtil.RTrim( AV54RefTem), StringUtil.RTrim( "S")) == 0 )
         {
            AV15Tamanh = (short)(StringUtil.Len( AV8TextoCh));
            if ( AV15Tamanh == 0 )
            {
               AV8TextoCh = AV75ChrNeg;
            }
            else
            {
               AV8TextoCh = StringUtil.Substring( AV8TextoCh, 1, AV15Tamanh) + AV75ChrNeg;
            }
         }
      }

      /// <summary>
      /// Adds a "773t" title entry (taken from 245a via pmap023) and a "773g" relation entry (from
      /// the first P00HN15 row via garnorex275) when the collected fields lack them. Both use group 1
      /// and repetition 1.
      /// </summary>
      protected void S12357( )
      {
         /* 'PESQUISATITULO773' Routine */
         AV87IndAch = "N";
         // The scan for an existing 773t entry ends early by setting AV9i to the count, so the
         // increment exits the loop.
         AV9i = 1;
         while ( AV9i <= AV35iCampo )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV36TabCod[AV9i-1]), StringUtil.RTrim( "773t")) == 0 )
            {
               AV87IndAch = "S";
               AV9i = AV35iCampo;
            }
            AV9i = (short)(AV9i+1);
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV87IndAch), StringUtil.RTrim( "N")) == 0 )
         {
            GXt_char1 = "245";
            GXt_char2 = "a";
            // pmap023 returns the document's 245a text, its entity type and its entity code, which
            // become the new entry's content, type and code.
            new pmap023(context ).execute( ref  AV80DocNro, ref  GXt_char1, ref  GXt_char2, ref  AV88TxtAux, ref  AV89DisTip, ref  AV90CodEnt) ;
            // The new entry goes at index AV35iCampo-1 after the increment. For example, with 12
            // entries it lands at index 12.
            AV35iCampo = (short)(AV35iCampo+1);
            if ( AV35iCampo < 1000 )
            {
               AV50TabAgr[AV35iCampo-1] = 1;
               AV36TabCod[AV35iCampo-1] = "773t";
               AV45TabRot[AV35iCampo-1] = "Título";
               AV46TabRep[AV35iCampo-1] = 1;
               AV83TabCod[AV35iCampo-1] = AV90CodEnt;
               AV84TabTip[AV35iCampo-1] = AV89DisTip;
               AV38TabCon[AV35iCampo-1] = AV88TxtAux;
               AV43TabMos[AV35iCampo-1] = "N";
            }
         }
         AV87IndAch = "N";
         AV9i = 1;
         while ( AV9i <= AV35iCampo )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV36TabCod[AV9i-1]), StringUtil.RTrim( "773g")) == 0 )
            {
               AV87IndAch = "S";
               AV9i = AV35iCampo;
            }
            AV9i = (short)(AV9i+1);
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV87IndAch), StringUtil.RTrim( "N")) == 0 )
         {
            // If cursor 13 returns no row, the 773g entry is still added, with empty content.
            AV88TxtAux = "";
            /* Using cursor P00HN15 */
            pr_default.execute(13, new Object[] {AV80DocNro, AV85CedNro});
            while ( (pr_default.getStatus(13) != 101) )
            {
               A111DvoNro = P00HN15_A111DvoNro[0];
               A355DitDat = P00HN15_A355DitDat[0];
               n355DitDat = P00HN15_n355DitDat[0];
               A360DitNro = P00HN15_A360DitNro[0];
               n360DitNro = P00HN15_n360DitNro[0];
               A357DitAno = P00HN15_A357DitAno[0];
               n357DitAno = P00HN15_n357DitAno[0];
               A356DitVal = P00HN15_A356DitVal[0];
               n356DitVal = P00HN15_n356DitVal[0];
               A359DitNro = P00HN15_A359DitNro[0];
               n359DitNro = P00HN15_n359DitNro[0];
               A354DitNro = P00HN15_A354DitNro[0];
               n354DitNro = P00HN15_n354DitNro[0];
               AV101IndIm = "N";
               AV102DoeNr = 0;
               new garnorex275(context ).execute( ref  A111DvoNro, ref  AV102DoeNr, ref  A354DitNro, ref  A359DitNro, ref  A356DitVal, ref  A357DitAno, ref  A360DitNro, ref  AV104TidIn, ref  AV103IdIte, ref  AV101IndIm) ;
               AV88TxtAux = AV103IdIte;
               break;
            }
            pr_default.close(13);
            AV35iCampo = (short)(AV35iCampo+1);
            if ( AV35iCampo < 1000 )
            {
               AV50TabAgr[AV35iCampo-1] = 1;
               AV36TabCod[AV35iCampo-1] = "773g";
               AV45TabRot[AV35iCampo-1] = "Relação";
               AV46TabRep[AV35iCampo-1] = 1;
               // The 773g entry carries no entity code or type.
               AV83TabCod[AV35iCampo-1] = "";
               AV84TabTip[AV35iCampo-1] = "";
               AV38TabCon[AV35iCampo-1] = AV88TxtAux;
               AV43TabMos[AV35iCampo-1] = "N";
            }
         }
      }

      /// <summary>
      /// Adds a 260a entry (the 260a text from pmap023) and a 260c entry when the entries lack
      /// them, both with group 1 and repetition 1. The 260c entry takes its content from the year
      /// of the first P00HN16 date and its entity code and type from the last pmap023 call.
      /// </summary>
      protected void S13412( )
      {
         /* 'PESQUISATITULO260' Routine */
         AV87IndAch = "N";
         AV9i = 1;
         while ( AV9i <= AV35iCampo )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV36TabCod[AV9i-1]), StringUtil.RTrim( "260a")) == 0 )
            {
               AV87IndAch = "S";
               AV9i = AV35iCampo;
            }
            AV9i = (short)(AV9i+1);
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV87IndAch), StringUtil.RTrim( "N")) == 0 )
         {
            GXt_char2 = "260";
            GXt_char1 = "a";
            new pmap023(context ).execute( ref  AV80DocNro, ref  GXt_char2, ref  GXt_char1, ref  AV88TxtAux, ref  AV89DisTip, ref  AV90CodEnt) ;
            AV35iCampo = (short)(AV35iCampo+1);
            if ( AV35iCampo < 1000 )
            {
               AV50TabAgr[AV35iCampo-1] = 1;
               AV36TabCod[AV35iCampo-1] = "260a";
               AV45TabRot[AV35iCampo-1] = "Imprenta";
               AV46TabRep[AV35iCampo-1] = 1;
               AV83TabCod[AV35iCampo-1] = AV90CodEnt;
               AV84TabTip[AV35iCampo-1] = AV89DisTip;
               AV38TabCon[AV35iCampo-1] = AV88TxtAux;
               AV43TabMos[AV35iCampo-1] = "N";
            }
         }
         AV87IndAch = "N";
         AV9i = 1;
         while ( AV9i <= AV35iCampo )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV36TabCod[AV9i-1]), StringUtil.RTrim( "260c")) == 0 )
            {
               AV87IndAch = "S";
               AV9i = AV35iCampo;
            }
            AV9i = (short)(AV9i+1);
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV87IndAch), StringUtil.RTrim( "N")) == 0 )
         {
            AV88TxtAux = "";
            /* Using cursor P00HN16 */
            pr_default.execute(14, new Object[] {AV80DocNro, AV85CedNro});
            while ( (pr_default.getStatus(14) != 101) )
            {
               A111DvoNro = P00HN16_A111DvoNro[0];
               A355DitDat = P00HN16_A355DitDat[0];
               n355DitDat = P00HN16_n355DitDat[0];
               // Str with width 4 and no decimals, followed by Trim, gives the year digits alone.
               AV88TxtAux = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( A355DitDat)), 4, 0));
               break;
            }
            pr_default.close(14);
            AV35iCampo = (short)(AV35iCampo+1);
            if ( AV35iCampo < 1000 )
            {
               AV50TabAgr[AV35iCampo-1] = 1;
               AV36TabCod[AV35iCampo-1] = "260c";
               AV45TabRot[AV35iCampo-1] = "Imprenta";
               AV46TabRep[AV35iCampo-1] = 1;
               AV83TabCod[AV35iCampo-1] = AV90CodEnt;
               AV84TabTip[AV35iCampo-1] = AV89DisTip;
               AV38TabCon[AV35iCampo-1] = AV88TxtAux;
               AV43TabMos[AV35iCampo-1] = "N";
            }
         }
      }

      /// <summary>
      /// Reads the first dictionary subfield row for the current type, number and subnumber, and
      /// copies its subfield code, display indicator and type into fields that callers read
      /// afterward. With no matching row, those three fields keep whatever they held before the
      /// call.
      /// </summary>
      protected void S14465( )
      {
         /* 'DICIONARIO' Routine */
         /* Using cursor P00HN17 */
         pr_default.execute(15, new Object[] {AV98DicTip, AV99DicNro, AV100DisNr});
         while ( (pr_default.getStatus(15) != 101) )
         {
            A659DisNro = P00HN17_A659DisNro[0];
            A658DicNro = P00HN17_A658DicNro[0];
            A657DicTip = P00HN17_A657DicTip[0];
            A649DisCod = P00HN17_A649DisCod[0];
            n649DisCod = P00HN17_n649DisCod[0];
            A653DisInd = P00HN17_A653DisInd[0];
            n653DisInd = P00HN17_n653DisInd[0];
            A654DisTip = P00HN17_A654DisTip[0];
            n654DisTip = P00HN17_n654DisTip[0];
            AV34CodSub = A649DisCod;
            AV42DisInd = A653DisInd;
            AV105DisTi = A654DisTip;
            break;
         }
         pr_default.close(15);
      }

      /// <summary>
      /// Appends one entry only while fewer than 1000 are stored. Its code is the tag number plus
      /// the subfield code, for example "700" plus "a" gives "700a". The content is left for the
      /// caller to fill. Author tags raise AV61IndAut, and a 245a entry records its 1-based index
      /// in AV92iTitul.
      /// </summary>
      protected void S15478( )
      {
         /* 'INSEREITEM' Routine */
         if ( AV35iCampo < 1000 )
         {
            AV35iCampo = (short)(AV35iCampo+1);
            AV50TabAgr[AV35iCampo-1] = AV93ScdNro;
            AV36TabCod[AV35iCampo-1] = AV33NroEti+AV34CodSub;
            AV45TabRot[AV35iCampo-1] = AV44NomRot;
            AV46TabRep[AV35iCampo-1] = AV94CedNro;
            AV83TabCod[AV35iCampo-1] = AV95ScdCod;
            AV84TabTip[AV35iCampo-1] = AV96ScdTip;
            // "N" marks the entry as not yet written; the format loop sets "S" when the entry's
            // content is output.
            AV43TabMos[AV35iCampo-1] = "N";
            if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV33NroEti), StringUtil.RTrim( "100")) == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV33NroEti), StringUtil.RTrim( "110")) == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV33NroEti), StringUtil.RTrim( "111")) == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV33NroEti), StringUtil.RTrim( "700")) == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV33NroEti), StringUtil.RTrim( "710")) == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV33NroEti), StringUtil.RTrim( "711")) == 0 ) )
            {
               AV61IndAut = "S";
            }
            if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV33NroEti), StringUtil.RTrim( "245")) == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV34CodSub), StringUtil.RTrim( "a")) == 0 ) )
            {
               AV92iTitul = AV35iCampo;
            }
         }
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context. The caller's
      /// context stays open otherwise.
      /// </summary>
      protected void cleanup( )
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

      /// <summary>
      /// Resets every working field and allocates a one-element buffer per cursor column, which
      /// receives the current row. AV65TabTip gets 1000 fresh empty slots, and pr_default is bound
      /// to the buffers.
      /// </summary>
      public override void initialize( )
      {
         GX_I = 0;
         AV72PrdDes = "";
         AV75ChrNeg = "";
         AV26DatNul = DateTime.MinValue;
         scmdbuf = "";
         P00HN2_A20TidCod = new string[] {""} ;
         P00HN2_n20TidCod = new bool[] {false} ;
         P00HN2_A68DocNro = new int[1] ;
         P00HN2_A78DocDesL = new string[] {""} ;
         P00HN2_n78DocDesL = new bool[] {false} ;
         P00HN2_A8TidCodDi = new string[] {""} ;
         P00HN2_n8TidCodDi = new bool[] {false} ;
         P00HN2_A3TidIndFo = new string[] {""} ;
         P00HN2_n3TidIndFo = new bool[] {false} ;
         P00HN2_A18TidCodA = new string[] {""} ;
         P00HN2_n18TidCodA = new bool[] {false} ;
         P00HN2_A12TidIndM = new string[] {""} ;
         P00HN2_n12TidIndM = new bool[] {false} ;
         A20TidCod = "";
         n20TidCod = false;
         A78DocDesL = "";
         n78DocDesL = false;
         A8TidCodDi = "";
         n8TidCodDi = false;
         A3TidIndFo = "";
         n3TidIndFo = false;
         A18TidCodA = "";
         n18TidCodA = false;
         A12TidIndM = "";
         n12TidIndM = false;
         AV80DocNro = 0;
         AV32TipMat = "";
         AV64TidInd = "";
         AV104TidIn = "";
         AV61IndAut = "";
         P00HN3_A68DocNro = new int[1] ;
         P00HN3_A699CedNro = new short[1] ;
         P00HN3_A697ScdCod = new string[] {""} ;
         P00HN3_n697ScdCod = new bool[] {false} ;
         P00HN3_A696ScdTip = new string[] {""} ;
         P00HN3_n696ScdTip = new bool[] {false} ;
         P00HN3_A81PerNro = new int[1] ;
         P00HN3_n81PerNro = new bool[] {false} ;
         P00HN3_A703ScdNro = new short[1] ;
         P00HN3_A702ScdNro = new short[1] ;
         P00HN3_A701ScdNro = new short[1] ;
         P00HN3_A700CedNro = new short[1] ;
         P00HN3_A113CedNro = new short[1] ;
         P00HN3_A112CedNro = new int[1] ;
         A699CedNro = 0;
         A697ScdCod = "";
         n697ScdCod = false;
         A696ScdTip = "";
         n696ScdTip = false;
         A81PerNro = 0;
         n81PerNro = false;
         A703ScdNro = 0;
         A702ScdNro = 0;
         A701ScdNro = 0;
         A700CedNro = 0;
         A113CedNro = 0;
         A112CedNro = 0;
         AV42DisInd = "";
         P00HN4_A658DicNro = new short[1] ;
         P00HN4_A657DicTip = new string[] {""} ;
         P00HN4_A642DicNro = new string[] {""} ;
         P00HN4_n642DicNro = new bool[] {false} ;
         P00HN4_A640DicNom = new string[] {""} ;
         P00HN4_n640DicNom = new bool[] {false} ;
         A658DicNro = 0;
         A657DicTip = "";
         A642DicNro = "";
         n642DicNro = false;
         A640DicNom = "";
         n640DicNom = false;
         AV33NroEti = "";
         AV44NomRot = "";
         AV98DicTip = "";
         AV99DicNro = 0;
         AV94CedNro = 0;
         AV100DisNr = 0;
         AV93ScdNro = 0;
         AV95ScdCod = "";
         AV96ScdTip = "";
         returnInSub = false;
         AV37CodEnt = 0;
         P00HN5_A705CvdNro = new int[1] ;
         P00HN5_A704CvdVal = new string[] {""} ;
         P00HN5_n704CvdVal = new bool[] {false} ;
         A705CvdNro = 0;
         A704CvdVal = "";
         n704CvdVal = false;
         AV82QtdLin = 0;
         AV9i = 0;
         P00HN6_A265EdiNro = new int[1] ;
         P00HN6_A266EdiNom = new string[] {""} ;
         P00HN6_n266EdiNom = new bool[] {false} ;
         P00HN6_A450EdiNom = new string[] {""} ;
         P00HN6_n450EdiNom = new bool[] {false} ;
         A265EdiNro = 0;
         A266EdiNom = "";
         n266EdiNom = false;
         A450EdiNom = "";
         n450EdiNom = false;
         P00HN7_A130PchNro = new int[1] ;
         P00HN7_A132PchDes = new string[] {""} ;
         P00HN7_n132PchDes = new bool[] {false} ;
         A130PchNro = 0;
         A132PchDes = "";
         n132PchDes = false;
         AV97QtdSub = 0;
         P00HN8_A740CatNro = new short[1] ;
         P00HN8_A734AtdNro = new int[1] ;
         P00HN8_A739SatVal = new string[] {""} ;
         P00HN8_n739SatVal = new bool[] {false} ;
         P00HN8_A742SatNro = new short[1] ;
         P00HN8_A741CatNro = new short[1] ;
         P00HN8_A743SatNro = new short[1] ;
         A740CatNro = 0;
         A734AtdNro = 0;
         A739SatVal = "";
         n739SatVal = false;
         A742SatNro = 0;
         A741CatNro = 0;
         A743SatNro = 0;
         AV106SatVa = "";
         AV105DisTi = "";
         P00HN9_A120AutNro = new int[1] ;
         P00HN9_A124AutNom = new string[] {""} ;
         P00HN9_n124AutNom = new bool[] {false} ;
         A120AutNro = 0;
         A124AutNom = "";
         n124AutNom = false;
         AV71PerDes = "";
         AV69IdiCod = "";
         AV70IdiDes = "";
         AV81LpuCod = 0;
         AV67LpuNom = "";
         AV68LpuNom = "";
         P00HN10_A121FunCod = new short[1] ;
         P00HN10_A125FunNom = new string[] {""} ;
         P00HN10_n125FunNom = new bool[] {false} ;
         P00HN10_A126FunDes = new string[] {""} ;
         P00HN10_n126FunDes = new bool[] {false} ;
         P00HN10_A279FunTip = new string[] {""} ;
         P00HN10_n279FunTip = new bool[] {false} ;
         A121FunCod = 0;
         A125FunNom = "";
         n125FunNom = false;
         A126FunDes = "";
         n126FunDes = false;
         A279FunTip = "";
         n279FunTip = false;
         // AV65TabTip is internal and allocated again for every run, unlike the caller's tables,
         // which executePrivate clears.
         AV65TabTip = new string[1000] ;
         GX_I = 1;
         while ( GX_I <= 1000 )
         {
            AV65TabTip[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV92iTitul = 0;
         AV73DesTit = "";
         AV58QtdAut = 0;
         AV66iAutor = 0;
         AV54RefTem = "";
         AV60QtdAut = 0;
         AV62JaExib = "";
         P00HN11_A726FmgNro = new short[1] ;
         P00HN11_A725FmgTip = new string[] {""} ;
         P00HN11_A713FmgVal = new string[] {""} ;
         P00HN11_n713FmgVal = new bool[] {false} ;
         P00HN11_A714FmgVal = new string[] {""} ;
         P00HN11_n714FmgVal = new bool[] {false} ;
         P00HN11_A712FmgTip = new string[] {""} ;
         P00HN11_n712FmgTip = new bool[] {false} ;
         P00HN11_A715FmgVal = new string[] {""} ;
         P00HN11_n715FmgVal = new bool[] {false} ;
         P00HN11_A716FmgVal = new string[] {""} ;
         P00HN11_n716FmgVal = new bool[] {false} ;
         A726FmgNro = 0;
         A725FmgTip = "";
         A713FmgVal = "";
         n713FmgVal = false;
         A714FmgVal = "";
         n714FmgVal = false;
         A712FmgTip = "";
         n712FmgTip = false;
         A715FmgVal = "";
         n715FmgVal = false;
         A716FmgVal = "";
         n716FmgVal = false;
         AV15Tamanh = 0;
         AV52FmgVal = "";
         AV91FmgVal = "";
         AV53GruTem = "";
         AV55PrimIt = "";
         AV56RepCam = 0;
         AV57RepCam = 0;
         AV47ProxAg = 0;
         AV48TemAgr = "";
         AV49NroAgr = 0;
         P00HN12_A725FmgTip = new string[] {""} ;
         P00HN12_A726FmgNro = new short[1] ;
         P00HN12_A719FmiInd = new string[] {""} ;
         P00HN12_n719FmiInd = new bool[] {false} ;
         P00HN12_A718FmiCod = new string[] {""} ;
         P00HN12_n718FmiCod = new bool[] {false} ;
         P00HN12_A717FmiNro = new string[] {""} ;
         P00HN12_n717FmiNro = new bool[] {false} ;
         P00HN12_A722FmiVal = new string[] {""} ;
         P00HN12_n722FmiVal = new bool[] {false} ;
         P00HN12_A721FmiVal = new string[] {""} ;
         P00HN12_n721FmiVal = new bool[] {false} ;
         P00HN12_A720FmiVal = new string[] {""} ;
         P00HN12_n720FmiVal = new bool[] {false} ;
         P00HN12_A724FmiTip = new string[] {""} ;
         P00HN12_n724FmiTip = new bool[] {false} ;
         P00HN12_A727FmiNro = new short[1] ;
         A719FmiInd = "";
         n719FmiInd = false;
         A718FmiCod = "";
         n718FmiCod = false;
         A717FmiNro = "";
         n717FmiNro = false;
         A722FmiVal = "";
         n722FmiVal = false;
         A721FmiVal = "";
         n721FmiVal = false;
         A720FmiVal = "";
         n720FmiVal = false;
         A724FmiTip = "";
         n724FmiTip = false;
         A727FmiNro = 0;
         AV39Codigo = "";
         AV41Conteu = "";
         P00HN13_A68DocNro = new int[1] ;
         P00HN13_A110DoeNro = new short[1] ;
         P00HN13_A109UndCod = new short[1] ;
         P00HN13_A306LocCod = new short[1] ;
         P00HN13_n306LocCod = new bool[] {false} ;
         P00HN13_A333DoeCod = new string[] {""} ;
         P00HN13_n333DoeCod = new bool[] {false} ;
         P00HN13_A72TpaCod = new string[] {""} ;
         P00HN13_n72TpaCod = new bool[] {false} ;
         P00HN13_A326DoeDat = new DateTime[] {DateTime.MinValue} ;
         P00HN13_n326DoeDat = new bool[] {false} ;
         A110DoeNro = 0;
         A109UndCod = 0;
         A306LocCod = 0;
         n306LocCod = false;
         A333DoeCod = "";
         n333DoeCod = false;
         A72TpaCod = "";
         n72TpaCod = false;
         A326DoeDat = DateTime.MinValue;
         n326DoeDat = false;
         P00HN14_AV25QtdNro = new int[1] ;
         cV25QtdNro = 0;
         AV25QtdNro = 0;
         AV87IndAch = "";
         AV88TxtAux = "";
         AV89DisTip = "";
         AV90CodEnt = "";
         P00HN15_A111DvoNro = new int[1] ;
         P00HN15_A68DocNro = new int[1] ;
         P00HN15_A355DitDat = new DateTime[] {DateTime.MinValue} ;
         P00HN15_n355DitDat = new bool[] {false} ;
         P00HN15_A360DitNro = new string[] {""} ;
         P00HN15_n360DitNro = new bool[] {false} ;
         P00HN15_A357DitAno = new string[] {""} ;
         P00HN15_n357DitAno = new bool[] {false} ;
         P00HN15_A356DitVal = new string[] {""} ;
         P00HN15_n356DitVal = new bool[] {false} ;
         P00HN15_A359DitNro = new string[] {""} ;
         P00HN15_n359DitNro = new bool[] {false} ;
         P00HN15_A354DitNro = new string[] {""} ;
         P00HN15_n354DitNro = new bool[] {false} ;
         A111DvoNro = 0;
         A355DitDat = DateTime.MinValue;
         n355DitDat = false;
         A360DitNro = "";
         n360DitNro = false;
         A357DitAno = "";
         n357DitAno = false;
         A356DitVal = "";
         n356DitVal = false;
         A359DitNro = "";
         n359DitNro = false;
         A354DitNro = "";
         n354DitNro = false;
         AV101IndIm = "";
         AV102DoeNr = 0;
         AV103IdIte = "";
         GXt_char2 = "";
         GXt_char1 = "";
         P00HN16_A111DvoNro = new int[1] ;
         P00HN16_A68DocNro = new int[1] ;
         P00HN16_A355DitDat = new DateTime[] {DateTime.MinValue} ;
         P00HN16_n355DitDat = new bool[] {false} ;
         P00HN17_A659DisNro = new short[1] ;
         P00HN17_A658DicNro = new short[1] ;
         P00HN17_A657DicTip = new string[] {""} ;
         P00HN17_A649DisCod = new string[] {""} ;
         P00HN17_n649DisCod = new bool[] {false} ;
         P00HN17_A653DisInd = new string[] {""} ;
         P00HN17_n653DisInd = new bool[] {false} ;
         P00HN17_A654DisTip = new string[] {""} ;
         P00HN17_n654DisTip = new bool[] {false} ;
         A659DisNro = 0;
         A649DisCod = "";
         n649DisCod = false;
         A653DisInd = "";
         n653DisInd = false;
         A654DisTip = "";
         n654DisTip = false;
         AV34CodSub = "";
         // The position of each buffer group in the outer array is the cursor number used by
         // pr_default.execute. For example, group 9 holds the P00HN11 buffers read after
         // execute(9).
         pr_default = new DataStoreProvider(context, new pmap012__default(),
            new Object[][] {
                new Object[] {
               P00HN2_A20TidCod, P00HN2_n20TidCod, P00HN2_A68DocNro, P00HN2_A78DocDesL, P00HN2_n78DocDesL, P00HN2_A8TidCodDi, P00HN2_n8TidCodDi, P00HN2_A3TidIndFo, P00HN2_n3TidIndFo, P00HN2_A18TidCodA,
               P00HN2_n18TidCodA, P00HN2_A12TidIndM, P00HN2_n12TidIndM
               }
               , new Object[] {
               P00HN3_A68DocNro, P00HN3_A699CedNro, P00HN3_A697ScdCod, P00HN3_n697ScdCod, P00HN3_A696ScdTip, P00HN3_n696ScdTip, P00HN3_A81PerNro, P00HN3_n81PerNro, P00HN3_A703ScdNro, P00HN3_A702ScdNro,
               P00HN3_A701ScdNro, P00HN3_A700CedNro, P00HN3_A113CedNro, P00HN3_A112CedNro
               }
               , new Object[] {
               P00HN4_A658DicNro, P00HN4_A657DicTip, P00HN4_A642DicNro, P00HN4_n642DicNro, P00HN4_A640DicNom, P00HN4_n640DicNom
               }
               , new Object[] {
               P00HN5_A705CvdNro, P00HN5_A704CvdVal, P00HN5_n704CvdVal
               }
               , new Object[] {
               P00HN6_A265EdiNro, P00HN6_A266EdiNom, P00HN6_n266EdiNom, P00HN6_A450EdiNom, P00HN6_n450EdiNom
               }
               , new Object[] {
               P00HN7_A130PchNro, P00HN7_A132PchDes, P00HN7_n132PchDes
               }
               , new Object[] {
               P00HN8_A740CatNro, P00HN8_A734AtdNro, P00HN8_A739SatVal, P00HN8_n739SatVal, P00HN8_A742SatNro, P00HN8_A741CatNro, P00HN8_A743SatNro
               }
               , new Object[] {
               P00HN9_A120AutNro, P00HN9_A124AutNom, P00HN9_n124AutNom
               }
               , new Object[] {
               P00HN10_A121FunCod, P00HN10_A125FunNom, P00HN10_n125FunNom, P00HN10_A126FunDes, P00HN10_n126FunDes, P00HN10_A279FunTip, P00HN10_n279FunTip
               }
               , new Object[] {
               P00HN11_A726FmgNro, P00HN11_A725FmgTip, P00HN11_A713FmgVal, P00HN11_n713FmgVal, P00HN11_A714FmgVal, P00HN11_n714FmgVal, P00HN11_A712FmgTip, P00HN11_n712FmgTip, P00HN11_A715FmgVal, P00HN11_n715FmgVal,
               P00HN11_A716FmgVal, P00HN11_n716FmgVal
               }
               , new Object[] {
               P00HN12_A725FmgTip, P00HN12_A726FmgNro, P00HN12_A719FmiInd, P00HN12_n719FmiInd, P00HN12_A718FmiCod, P00HN12_n718FmiCod, P00HN12_A717FmiNro, P00HN12_n717FmiNro, P00HN12_A722FmiVal, P00HN12_n722FmiVal,
               P00HN12_A721FmiVal, P00HN12_n721FmiVal, P00HN12_A720FmiVal, P00HN12_n720FmiVal, P00HN12_A724FmiTip, P00HN12_n724FmiTip,
               P00HN12_A727FmiNro
               }
               , new Object[] {
               P00HN13_A68DocNro, P00HN13_A110DoeNro, P00HN13_A109UndCod, P00HN13_A306LocCod, P00HN13_n306LocCod, P00HN13_A333DoeCod, P00HN13_n333DoeCod, P00HN13_A72TpaCod, P00HN13_n72TpaCod, P00HN13_A326DoeDat,
               P00HN13_n326DoeDat
               }
               , new Object[] {
               P00HN14_AV25QtdNro
               }
               , new Object[] {
               P00HN15_A111DvoNro, P00HN15_A68DocNro, P00HN15_A355DitDat, P00HN15_n355DitDat, P00HN15_A360DitNro, P00HN15_n360DitNro, P00HN15_A357DitAno, P00HN15_n357DitAno, P00HN15_A356DitVal, P00HN15_n356DitVal,
               P00HN15_A359DitNro, P00HN15_n359DitNro, P00HN15_A354DitNro, P00HN15_n354DitNro
               }
               , new Object[] {
               P00HN16_A111DvoNro, P00HN16_A68DocNro, P00HN16_A355DitDat, P00HN16_n355DitDat
               }
               , new Object[] {
               P00HN17_A659DisNro, P00HN17_A658DicNro, P00HN17_A657DicTip, P00HN17_A649DisCod, P00HN17_n649DisCod, P00HN17_A653DisInd, P00HN17_n653DisInd, P00HN17_A654DisTip, P00HN17_n654DisTip
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Counter used by the table-clearing loops, which run from 1 to 1000.
      /// </summary>
      private int GX_I ;
      private int A68DocNro ;
      private int AV85CedNro ;
      private int AV80DocNro ;
      private int A81PerNro ;
      private int A112CedNro ;
      private int AV37CodEnt ;
      private int A705CvdNro ;
      private int A265EdiNro ;
      private int A130PchNro ;
      private int A734AtdNro ;
      private int A120AutNro ;
      private int AV81LpuCod ;
      private int cV25QtdNro ;
      private int AV25QtdNro ;
      private int A111DvoNro ;
      private long AV18row ;
      private short AV86CedNro ;
      private short AV79UndCod ;
      private short AV77LocCod ;
      private short[] AV50TabAgr ;
      private short[] AV46TabRep ;
      /// <summary>
      /// The number of entries stored in the parallel tables. Entry n lives at index n-1 in every
      /// table.
      /// </summary>
      private short AV35iCampo ;
      /// <summary>
      /// The largest number of authors output before " et al" replaces the rest.
      /// </summary>
      private short AV59QtdAut ;
      private short A699CedNro ;
      private short A703ScdNro ;
      private short A702ScdNro ;
      private short A701ScdNro ;
      private short A700CedNro ;
      private short A113CedNro ;
      private short A658DicNro ;
      private short AV99DicNro ;
      private short AV94CedNro ;
      private short AV100DisNr ;
      private short AV93ScdNro ;
      private short AV82QtdLin ;
      /// <summary>
      /// A loop index shared by the main routine and S12357. S12357 runs only between the other
      /// loops, so the index is not disturbed mid-scan.
      /// </summary>
      private short AV9i ;
      private short AV97QtdSub ;
      private short A740CatNro ;
      private short A742SatNro ;
      private short A741CatNro ;
      private short A743SatNro ;
      private short A121FunCod ;
      /// <summary>
      /// The 1-based index of the 245a entry, or 0 if no such entry exists. It is read by the title
      /// step after collection.
      /// </summary>
      private short AV92iTitul ;
      /// <summary>
      /// The number of author entries after the author pass, counting "a" tags and subtracting
      /// authors whose e-entry has type "S".
      /// </summary>
      private short AV58QtdAut ;
      /// <summary>
      /// The 1-based index of the latest author entry seen, which a following e-entry writes into.
      /// </summary>
      private short AV66iAutor ;
      /// <summary>
      /// The number of author items already written, compared against 1 in the " et al" rule.
      /// </summary>
      private short AV60QtdAut ;
      private short A726FmgNro ;
      private short AV15Tamanh ;
      /// <summary>
      /// The current repetition that a type "1" pass outputs; 999 blocks further output after " et
      /// al".
      /// </summary>
      private short AV56RepCam ;
      /// <summary>
      /// The repetition recorded for the next pass.
      /// </summary>
      private short AV57RepCam ;
      /// <summary>
      /// The group number recorded for the next pass.
      /// </summary>
      private short AV47ProxAg ;
      /// <summary>
      /// The group number of the current pass.
      /// </summary>
      private short AV49NroAgr ;
      private short A727FmiNro ;
      private short A110DoeNro ;
      private short A109UndCod ;
      private short A306LocCod ;
      private short AV102DoeNr ;
      private short A659DisNro ;
      private string AV76DoeCod ;
      private string AV78TpaCod ;
      private string AV17IndSai ;
      private string AV24IndImp ;
      private string AV74IndNeg ;
      private string[] AV36TabCod ;
      private string[] AV83TabCod ;
      private string[] AV84TabTip ;
      private string[] AV38TabCon ;
      private string[] AV43TabMos ;
      private string[] AV45TabRot ;
      private string AV72PrdDes ;
      /// <summary>
      /// The marker appended by S11344; it is empty unless the output indicator is "V" or "R".
      /// </summary>
      private string AV75ChrNeg ;
      private string scmdbuf ;
      private string A20TidCod ;
      private string A78DocDesL ;
      private string A8TidCodDi ;
      private string A3TidIndFo ;
      private string A18TidCodA ;
      private string A12TidIndM ;
      private string AV32TipMat ;
      private string AV64TidInd ;
      private string AV104TidIn ;
      /// <summary>
      /// The author flag, set by S15478 during collection and then reused for each pass of the
      /// format loop.
      /// </summary>
      private string AV61IndAut ;
      private string A697ScdCod ;
      private string A696ScdTip ;
      private string AV42DisInd ;
      private string A657DicTip ;
      private string A642DicNro ;
      private string A640DicNom ;
      private string AV33NroEti ;
      private string AV44NomRot ;
      private string AV98DicTip ;
      private string AV95ScdCod ;
      private string AV96ScdTip ;
      private string A266EdiNom ;
      private string A450EdiNom ;
      private string A132PchDes ;
      private string AV105DisTi ;
      private string A124AutNom ;
      private string AV71PerDes ;
      private string AV69IdiCod ;
      private string AV70IdiDes ;
      private string AV67LpuNom ;
      private string AV68LpuNom ;
      private string A125FunNom ;
      private string A126FunDes ;
      private string A279FunTip ;
      private string A725FmgTip ;
      private string A713FmgVal ;
      private string A714FmgVal ;
      private string A712FmgTip ;
      private string A715FmgVal ;
      private string A716FmgVal ;
      private string AV52FmgVal ;
      private string AV91FmgVal ;
      /// <summary>
      /// "S" once the current format group has written something.
      /// </summary>
      private string AV53GruTem ;
      private string AV55PrimIt ;
      private string AV48TemAgr ;
      private string A719FmiInd ;
      private string A718FmiCod ;
      private string A717FmiNro ;
      private string A722FmiVal ;
      private string A721FmiVal ;
      private string A720FmiVal ;
      private string A724FmiTip ;
      private string AV39Codigo ;
      private string AV41Conteu ;
      private string A333DoeCod ;
      private string A72TpaCod ;
      private string AV87IndAch ;
      private string AV88TxtAux ;
      private string AV89DisTip ;
      private string AV90CodEnt ;
      private string A360DitNro ;
      private string A357DitAno ;
      private string A356DitVal ;
      private string A359DitNro ;
      private string A354DitNro ;
      private string AV101IndIm ;
      private string AV103IdIte ;
      private string GXt_char2 ;
      private string GXt_char1 ;
      private string A649DisCod ;
      private string A653DisInd ;
      private string A654DisTip ;
      private string AV34CodSub ;
      private DateTime AV26DatNul ;
      private DateTime A326DoeDat ;
      private DateTime A355DitDat ;
      private bool n20TidCod ;
      private bool n78DocDesL ;
      private bool n8TidCodDi ;
      private bool n3TidIndFo ;
      private bool n18TidCodA ;
      private bool n12TidIndM ;
      private bool n697ScdCod ;
      private bool n696ScdTip ;
      private bool n81PerNro ;
      private bool n642DicNro ;
      private bool n640DicNom ;
      /// <summary>
      /// Checked after each subroutine call; when set, the run closes its open cursor and ends
      /// through cleanup.
      /// </summary>
      private bool returnInSub ;
      private bool n704CvdVal ;
      private bool n266EdiNom ;
      private bool n450EdiNom ;
      private bool n132PchDes ;
      private bool n739SatVal ;
      private bool n124AutNom ;
      private bool n125FunNom ;
      private bool n126FunDes ;
      private bool n279FunTip ;
      private bool n713FmgVal ;
      private bool n714FmgVal ;
      private bool n712FmgTip ;
      private bool n715FmgVal ;
      private bool n716FmgVal ;
      private bool n719FmiInd ;
      private bool n718FmiCod ;
      private bool n717FmiNro ;
      private bool n722FmiVal ;
      private bool n721FmiVal ;
      private bool n720FmiVal ;
      private bool n724FmiTip ;
      private bool n306LocCod ;
      private bool n333DoeCod ;
      private bool n72TpaCod ;
      private bool n326DoeDat ;
      private bool n355DitDat ;
      private bool n360DitNro ;
      private bool n357DitAno ;
      private bool n356DitVal ;
      private bool n359DitNro ;
      private bool n354DitNro ;
      private bool n649DisCod ;
      private bool n653DisInd ;
      private bool n654DisTip ;
      private string A704CvdVal ;
      private string A739SatVal ;
      private string AV106SatVa ;
      /// <summary>
      /// The output text being built, returned in the TextoCheio argument.
      /// </summary>
      private string AV8TextoCh ;
      private string AV21TextoA ;
      private string AV73DesTit ;
      /// <summary>
      /// "S" after any format group has produced output; S11344 requires it.
      /// </summary>
      private string AV54RefTem ;
      /// <summary>
      /// "S" once " et al" has been emitted, so it appears at most once per run.
      /// </summary>
      private string AV62JaExib ;
      private IGxDataStore dsDefault ;
      private string aP5_DoeCodProp ;
      private string aP6_TpaCod ;
      private string aP7_TextoCheio ;
      private string aP8_IndSaida ;
      private long aP9_row ;
      private string aP10_TextoAux ;
      private string aP11_IndImpExe ;
      private string aP12_IndNegrito ;
      private string[] aP14_TabCodigo ;
      private string[] aP15_TabCodEntidade ;
      private string[] aP16_TabTipEntidade ;
      private string[] aP17_TabConteud ;
      private string[] aP18_TabMostrou ;
      private string[] aP19_TabRotulo ;
      private int aP0_DocNro ;
      private int aP1_CedNroItem ;
      private short aP2_CedNroArtigo ;
      private short aP3_UndCodSele ;
      private short aP4_LocCod ;
      private short[] aP13_TabAgrup ;
      private short[] aP20_TabRepCamp ;
      private short aP21_iCampos ;
      private short aP22_QtdAutPerm ;
      private IDataReader P00HN2 ;
      /// <summary>
      /// The data store provider that runs cursors 0 to 15 and fills the matching P00HN buffers.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] P00HN2_A20TidCod ;
      private bool[] P00HN2_n20TidCod ;
      private int[] P00HN2_A68DocNro ;
      private string[] P00HN2_A78DocDesL ;
      private bool[] P00HN2_n78DocDesL ;
      private string[] P00HN2_A8TidCodDi ;
      private bool[] P00HN2_n8TidCodDi ;
      private string[] P00HN2_A3TidIndFo ;
      private bool[] P00HN2_n3TidIndFo ;
      private string[] P00HN2_A18TidCodA ;
      private bool[] P00HN2_n18TidCodA ;
      private string[] P00HN2_A12TidIndM ;
      private bool[] P00HN2_n12TidIndM ;
      private IDataReader P00HN3 ;
      private int[] P00HN3_A68DocNro ;
      private short[] P00HN3_A699CedNro ;
      private string[] P00HN3_A697ScdCod ;
      private bool[] P00HN3_n697ScdCod ;
      private string[] P00HN3_A696ScdTip ;
      private bool[] P00HN3_n696ScdTip ;
      private int[] P00HN3_A81PerNro ;
      private bool[] P00HN3_n81PerNro ;
      private short[] P00HN3_A703ScdNro ;
      private short[] P00HN3_A702ScdNro ;
      private short[] P00HN3_A701ScdNro ;
      private short[] P00HN3_A700CedNro ;
      private short[] P00HN3_A113CedNro ;
      private int[] P00HN3_A112CedNro ;
      private IDataReader P00HN4 ;
      private short[] P00HN4_A658DicNro ;
      private string[] P00HN4_A657DicTip ;
      private string[] P00HN4_A642DicNro ;
      private bool[] P00HN4_n642DicNro ;
      private string[] P00HN4_A640DicNom ;
      private bool[] P00HN4_n640DicNom ;
      private IDataReader P00HN5 ;
      private int[] P00HN5_A705CvdNro ;
      private string[] P00HN5_A704CvdVal ;
      private bool[] P00HN5_n704CvdVal ;
      private IDataReader P00HN6 ;
      private int[] P00HN6_A265EdiNro ;
      private string[] P00HN6_A266EdiNom ;
      private bool[] P00HN6_n266EdiNom ;
      private string[] P00HN6_A450EdiNom ;
      private bool[] P00HN6_n450EdiNom ;
      private IDataReader P00HN7 ;
      private int[] P00HN7_A130PchNro ;
      private string[] P00HN7_A132PchDes ;
      private bool[] P00HN7_n132PchDes ;
      private IDataReader P00HN8 ;
      private short[] P00HN8_A740CatNro ;
      private int[] P00HN8_A734AtdNro ;
      private string[] P00HN8_A739SatVal ;
      private bool[] P00HN8_n739SatVal ;
      private short[] P00HN8_A742SatNro ;
      private short[] P00HN8_A741CatNro ;
      private short[] P00HN8_A743SatNro ;
      private IDataReader P00HN9 ;
      private int[] P00HN9_A120AutNro ;
      private string[] P00HN9_A124AutNom ;
      private bool[] P00HN9_n124AutNom ;
      private IDataReader P00HN10 ;
      private short[] P00HN10_A121FunCod ;
      private string[] P00HN10_A125FunNom ;
      private bool[] P00HN10_n125FunNom ;
      private string[] P00HN10_A126FunDes ;
      private bool[] P00HN10_n126FunDes ;
      private string[] P00HN10_A279FunTip ;
      private bool[] P00HN10_n279FunTip ;
      /// <summary>
      /// Per-entry types, filled by the FU branch and the author pass: "P" marks an author, and "S"
      /// excludes the entry from output.
      /// </summary>
      private string[] AV65TabTip ;
      private IDataReader P00HN11 ;
      private short[] P00HN11_A726FmgNro ;
      private string[] P00HN11_A725FmgTip ;
      private string[] P00HN11_A713FmgVal ;
      private bool[] P00HN11_n713FmgVal ;
      private string[] P00HN11_A714FmgVal ;
      private bool[] P00HN11_n714FmgVal ;
      private string[] P00HN11_A712FmgTip ;
      private bool[] P00HN11_n712FmgTip ;
      private string[] P00HN11_A715FmgVal ;
      private bool[] P00HN11_n715FmgVal ;
      private string[] P00HN11_A716FmgVal ;
      private bool[] P00HN11_n716FmgVal ;
      private IDataReader P00HN12 ;
      private string[] P00HN12_A725FmgTip ;
      private short[] P00HN12_A726FmgNro ;
      private string[] P00HN12_A719FmiInd ;
      private bool[] P00HN12_n719FmiInd ;
      private string[] P00HN12_A718FmiCod ;
      private bool[] P00HN12_n718FmiCod ;
      private string[] P00HN12_A717FmiNro ;
      private bool[] P00HN12_n717FmiNro ;
      private string[] P00HN12_A722FmiVal ;
      private bool[] P00HN12_n722FmiVal ;
      private string[] P00HN12_A721FmiVal ;
      private bool[] P00HN12_n721FmiVal ;
      private string[] P00HN12_A720FmiVal ;
      private bool[] P00HN12_n720FmiVal ;
      private string[] P00HN12_A724FmiTip ;
      private bool[] P00HN12_n724FmiTip ;
      private short[] P00HN12_A727FmiNro ;
      private IDataReader P00HN13 ;
      private int[] P00HN13_A68DocNro ;
      private short[] P00HN13_A110DoeNro ;
      private short[] P00HN13_A109UndCod ;
      private short[] P00HN13_A306LocCod ;
      private bool[] P00HN13_n306LocCod ;
      private string[] P00HN13_A333DoeCod ;
      private bool[] P00HN13_n333DoeCod ;
      private string[] P00HN13_A72TpaCod ;
      private bool[] P00HN13_n72TpaCod ;
      private DateTime[] P00HN13_A326DoeDat ;
      private bool[] P00HN13_n326DoeDat ;
      private IDataReader P00HN14 ;
      private int[] P00HN14_AV25QtdNro ;
      private IDataReader P00HN15 ;
      private int[] P00HN15_A111DvoNro ;
      private int[] P00HN15_A68DocNro ;
      private DateTime[] P00HN15_A355DitDat ;
      private bool[] P00HN15_n355DitDat ;
      private string[] P00HN15_A360DitNro ;
      private bool[] P00HN15_n360DitNro ;
      private string[] P00HN15_A357DitAno ;
      private bool[] P00HN15_n357DitAno ;
      private string[] P00HN15_A356DitVal ;
      private bool[] P00HN15_n356DitVal ;
      private string[] P00HN15_A359DitNro ;
      private bool[] P00HN15_n359DitNro ;
      private string[] P00HN15_A354DitNro ;
      private bool[] P00HN15_n354DitNro ;
      private IDataReader P00HN16 ;
      private int[] P00HN16_A111DvoNro ;
      private int[] P00HN16_A68DocNro ;
      private DateTime[] P00HN16_A355DitDat ;
      private bool[] P00HN16_n355DitDat ;
      private IDataReader P00HN17 ;
      private short[] P00HN17_A659DisNro ;
      private short[] P00HN17_A658DicNro ;
      private string[] P00HN17_A657DicTip ;
      private string[] P00HN17_A649DisCod ;
      private bool[] P00HN17_n649DisCod ;
      private string[] P00HN17_A653DisInd ;
      private bool[] P00HN17_n653DisInd ;
      private string[] P00HN17_A654DisTip ;
      private bool[] P00HN17_n654DisTip ;
   }

}
