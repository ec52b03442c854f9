/*
 * Holds one loan line shown for return as seventeen plain values. These are three numeric keys
 * (Nrotombo, Nrounidade, Nroseqemprestimo), the user code, reader name and title, two dates, loan
 * and term types, delay and suspension counts, a daily amount and a fine, a penalty number, a
 * returned flag and a free text. Every setter stores the value and calls SetDirty with the element
 * name, and ToJSON writes all seventeen under those names. Only the constructor taking a context
 * runs initialize. The parameterless one leaves the strings null, while numbers and dates take the
 * same defaults initialize gives them.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// A copy in the return list: the loan, its reader, dates, delay, fine and suspension.
   /// </summary>
   [XmlRoot(ElementName="SdtExemplaresDevolucao")]
   [XmlType(TypeName="SdtExemplaresDevolucao" , Namespace="Multiacervo" )]
   [Serializable]
   public class SdtSdtExemplaresDevolucao : GxUserType
   {
      /// <summary>
      /// Skips initialize, so the seven strings stay null. The eight numbers and two dates already
      /// hold zero and DateTime.MinValue, the same values initialize would set.
      /// </summary>
      public SdtSdtExemplaresDevolucao( )
      {
         /* Constructor for serialization */
      }

      public SdtSdtExemplaresDevolucao( IGxContext context )
      {
         // Sets the context first, then runs initialize, which replaces the null strings with
         // empty ones.
         this.context = context;
         initialize();
      }

      public override void ToJSON( )
      {
         // Forwards with includeState true. The bool overload writes the same seventeen properties
         // regardless of the flag.
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState )
      {
         // Keys match the XmlElement names and SetDirty arguments one for one, so keep all three
         // in step when renaming.
         AddObjectProperty("Nrotombo", gxTv_SdtSdtExemplaresDevolucao_Nrotombo, false);
         AddObjectProperty("Nrounidade", gxTv_SdtSdtExemplaresDevolucao_Nrounidade, false);
         AddObjectProperty("Nroseqemprestimo", gxTv_SdtSdtExemplaresDevolucao_Nroseqemprestimo, false);
         AddObjectProperty("Codusuario", gxTv_SdtSdtExemplaresDevolucao_Codusuario, false);
         AddObjectProperty("Nomleitor", gxTv_SdtSdtExemplaresDevolucao_Nomleitor, false);
         AddObjectProperty("Dsctitulo", gxTv_SdtSdtExemplaresDevolucao_Dsctitulo, false);
         AddObjectProperty("Datretirada", gxTv_SdtSdtExemplaresDevolucao_Datretirada, false);
         AddObjectProperty("Datdevolucao", gxTv_SdtSdtExemplaresDevolucao_Datdevolucao, false);
         AddObjectProperty("Tipemprestimo", gxTv_SdtSdtExemplaresDevolucao_Tipemprestimo, false);
         AddObjectProperty("Tipprazo", gxTv_SdtSdtExemplaresDevolucao_Tipprazo, false);
         AddObjectProperty("Qtdatraso", gxTv_SdtSdtExemplaresDevolucao_Qtdatraso, false);
         AddObjectProperty("Qtddiassuspensao", gxTv_SdtSdtExemplaresDevolucao_Qtddiassuspensao, false);
         AddObjectProperty("Valdiario", gxTv_SdtSdtExemplaresDevolucao_Valdiario, false);
         AddObjectProperty("Valmulta", gxTv_SdtSdtExemplaresDevolucao_Valmulta, false);
         AddObjectProperty("Nropenalidade", gxTv_SdtSdtExemplaresDevolucao_Nropenalidade, false);
         AddObjectProperty("Inddevolvido", gxTv_SdtSdtExemplaresDevolucao_Inddevolvido, false);
         AddObjectProperty("Campolivre", gxTv_SdtSdtExemplaresDevolucao_Campolivre, false);
      }

      /// <summary>
      /// The three keys use different widths: int here, short for Nrounidade and long for
      /// Nroseqemprestimo. Values copied between them must fit the narrower type; for example, a
      /// short takes at most 32767.
      /// </summary>
      [XmlElement(ElementName="Nrotombo")]
      public int gxTpr_Nrotombo
      {
         get {
            return gxTv_SdtSdtExemplaresDevolucao_Nrotombo ;
         }
         set {
            gxTv_SdtSdtExemplaresDevolucao_Nrotombo = value;
            // Each setter calls SetDirty even when the new value equals the old one.
            SetDirty("Nrotombo");
         }
      }

      [XmlElement(ElementName="Nrounidade")]
      public short gxTpr_Nrounidade
      {
         get {
            return gxTv_SdtSdtExemplaresDevolucao_Nrounidade ;
         }
         set {
            gxTv_SdtSdtExemplaresDevolucao_Nrounidade = value;
            SetDirty("Nrounidade");
         }
      }

      /// <summary>
      /// This is a long, so loan sequence numbers beyond the int limit of 2147483647 fit.
      /// </summary>
      [XmlElement(ElementName="Nroseqemprestimo")]
      public long gxTpr_Nroseqemprestimo
      {
         get {
            return gxTv_SdtSdtExemplaresDevolucao_Nroseqemprestimo ;
         }
         set {
            gxTv_SdtSdtExemplaresDevolucao_Nroseqemprestimo = value;
            SetDirty("Nroseqemprestimo");
         }
      }

      /// <summary>
      /// The user code is a string, so codes with leading zeros keep them.
      /// </summary>
      [XmlElement(ElementName="Codusuario")]
      public string gxTpr_Codusuario
      {
         get {
            return gxTv_SdtSdtExemplaresDevolucao_Codusuario ;
         }
         set {
            gxTv_SdtSdtExemplaresDevolucao_Codusuario = value;
            SetDirty("Codusuario");
         }
      }

      [XmlElement(ElementName="Nomleitor")]
      public string gxTpr_Nomleitor
      {
         get {
            return gxTv_SdtSdtExemplaresDevolucao_Nomleitor ;
         }
         set {
            gxTv_SdtSdtExemplaresDevolucao_Nomleitor = value;
            SetDirty("Nomleitor");
         }
      }

      [XmlElement(ElementName="Dsctitulo")]
      public string gxTpr_Dsctitulo
      {
         get {
            return gxTv_SdtSdtExemplaresDevolucao_Dsctitulo ;
         }
         set {
            gxTv_SdtSdtExemplaresDevolucao_Dsctitulo = value;
            SetDirty("Dsctitulo");
         }
      }

      /// <summary>
      /// After initialize an unset date holds DateTime.MinValue. The type is not nullable, so that
      /// value is the only sign that a date was never assigned.
      /// </summary>
      [XmlElement(ElementName="Datretirada")]
      public DateTime gxTpr_Datretirada
      {
         get {
            return gxTv_SdtSdtExemplaresDevolucao_Datretirada ;
         }
         set {
            gxTv_SdtSdtExemplaresDevolucao_Datretirada = value;
            SetDirty("Datretirada");
         }
      }

      [XmlElement(ElementName="Datdevolucao")]
      public DateTime gxTpr_Datdevolucao
      {
         get {
            return gxTv_SdtSdtExemplaresDevolucao_Datdevolucao ;
         }
         set {
            gxTv_SdtSdtExemplaresDevolucao_Datdevolucao = value;
            SetDirty("Datdevolucao");
         }
      }

      [XmlElement(ElementName="Tipemprestimo")]
      public string gxTpr_Tipemprestimo
      {
         get {
            return gxTv_SdtSdtExemplaresDevolucao_Tipemprestimo ;
         }
         set {
            gxTv_SdtSdtExemplaresDevolucao_Tipemprestimo = value;
            SetDirty("Tipemprestimo");
         }
      }

      /// <summary>
      /// Both type fields are free strings, written to JSON unchanged.
      /// </summary>
      [XmlElement(ElementName="Tipprazo")]
      public string gxTpr_Tipprazo
      {
         get {
            return gxTv_SdtSdtExemplaresDevolucao_Tipprazo ;
         }
         set {
            gxTv_SdtSdtExemplaresDevolucao_Tipprazo = value;
            SetDirty("Tipprazo");
         }
      }

      /// <summary>
      /// Delay and suspension counts are ints, and the setters accept any value, negatives
      /// included.
      /// </summary>
      [XmlElement(ElementName="Qtdatraso")]
      public int gxTpr_Qtdatraso
      {
         get {
            return gxTv_SdtSdtExemplaresDevolucao_Qtdatraso ;
         }
         set {
            gxTv_SdtSdtExemplaresDevolucao_Qtdatraso = value;
            SetDirty("Qtdatraso");
         }
      }

      [XmlElement(ElementName="Qtddiassuspensao")]
      public int gxTpr_Qtddiassuspensao
      {
         get {
            return gxTv_SdtSdtExemplaresDevolucao_Qtddiassuspensao ;
         }
         set {
            gxTv_SdtSdtExemplaresDevolucao_Qtddiassuspensao = value;
            SetDirty("Qtddiassuspensao");
         }
      }

      /// <summary>
      /// Money values use decimal, so a sum such as 3 × 0.10 gives exactly 0.30 with no binary
      /// rounding.
      /// </summary>
      [XmlElement(ElementName="Valdiario")]
      public decimal gxTpr_Valdiario
      {
         get {
            return gxTv_SdtSdtExemplaresDevolucao_Valdiario ;
         }
         set {
            gxTv_SdtSdtExemplaresDevolucao_Valdiario = value;
            SetDirty("Valdiario");
         }
      }

      /// <summary>
      /// The fine is stored as given; this class does not derive it from the daily value or the
      /// delay.
      /// </summary>
      [XmlElement(ElementName="Valmulta")]
      public decimal gxTpr_Valmulta
      {
         get {
            return gxTv_SdtSdtExemplaresDevolucao_Valmulta ;
         }
         set {
            gxTv_SdtSdtExemplaresDevolucao_Valmulta = value;
            SetDirty("Valmulta");
         }
      }

      [XmlElement(ElementName="Nropenalidade")]
      public int gxTpr_Nropenalidade
      {
         get {
            return gxTv_SdtSdtExemplaresDevolucao_Nropenalidade ;
         }
         set {
            gxTv_SdtSdtExemplaresDevolucao_Nropenalidade = value;
            SetDirty("Nropenalidade");
         }
      }

      /// <summary>
      /// The returned flag is a string, not a bool, and nothing here fixes its allowed values.
      /// </summary>
      [XmlElement(ElementName="Inddevolvido")]
      public string gxTpr_Inddevolvido
      {
         get {
            return gxTv_SdtSdtExemplaresDevolucao_Inddevolvido ;
         }
         set {
            gxTv_SdtSdtExemplaresDevolucao_Inddevolvido = value;
            SetDirty("Inddevolvido");
         }
      }

      /// <summary>
      /// Free text carried with the line. The setter applies no length limit.
      /// </summary>
      [XmlElement(ElementName="Campolivre")]
      public string gxTpr_Campolivre
      {
         get {
            return gxTv_SdtSdtExemplaresDevolucao_Campolivre ;
         }
         set {
            gxTv_SdtSdtExemplaresDevolucao_Campolivre = value;
            SetDirty("Campolivre");
         }
      }

      /// <summary>
      /// Sets every field explicitly, so a context-built object has empty strings, zero numbers and
      /// DateTime.MinValue dates.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSdtExemplaresDevolucao_Nrotombo = 0;
         gxTv_SdtSdtExemplaresDevolucao_Nrounidade = 0;
         gxTv_SdtSdtExemplaresDevolucao_Nroseqemprestimo = 0;
         gxTv_SdtSdtExemplaresDevolucao_Codusuario = "";
         gxTv_SdtSdtExemplaresDevolucao_Nomleitor = "";
         gxTv_SdtSdtExemplaresDevolucao_Dsctitulo = "";
         gxTv_SdtSdtExemplaresDevolucao_Datretirada = DateTime.MinValue;
         gxTv_SdtSdtExemplaresDevolucao_Datdevolucao = DateTime.MinValue;
         gxTv_SdtSdtExemplaresDevolucao_Tipemprestimo = "";
         gxTv_SdtSdtExemplaresDevolucao_Tipprazo = "";
         gxTv_SdtSdtExemplaresDevolucao_Qtdatraso = 0;
         gxTv_SdtSdtExemplaresDevolucao_Qtddiassuspensao = 0;
         gxTv_SdtSdtExemplaresDevolucao_Valdiario = 0;
         gxTv_SdtSdtExemplaresDevolucao_Valmulta = 0;
         gxTv_SdtSdtExemplaresDevolucao_Nropenalidade = 0;
         gxTv_SdtSdtExemplaresDevolucao_Inddevolvido = "";
         gxTv_SdtSdtExemplaresDevolucao_Campolivre = "";
      }

      protected int gxTv_SdtSdtExemplaresDevolucao_Nrotombo ;
      protected short gxTv_SdtSdtExemplaresDevolucao_Nrounidade ;
      protected long gxTv_SdtSdtExemplaresDevolucao_Nroseqemprestimo ;
      protected string gxTv_SdtSdtExemplaresDevolucao_Codusuario ;
      protected string gxTv_SdtSdtExemplaresDevolucao_Nomleitor ;
      protected string gxTv_SdtSdtExemplaresDevolucao_Dsctitulo ;
      protected DateTime gxTv_SdtSdtExemplaresDevolucao_Datretirada ;
      protected DateTime gxTv_SdtSdtExemplaresDevolucao_Datdevolucao ;
      protected string gxTv_SdtSdtExemplaresDevolucao_Tipemprestimo ;
      protected string gxTv_SdtSdtExemplaresDevolucao_Tipprazo ;
      protected int gxTv_SdtSdtExemplaresDevolucao_Qtdatraso ;
      protected int gxTv_SdtSdtExemplaresDevolucao_Qtddiassuspensao ;
      protected decimal gxTv_SdtSdtExemplaresDevolucao_Valdiario ;
      protected decimal gxTv_SdtSdtExemplaresDevolucao_Valmulta ;
      protected int gxTv_SdtSdtExemplaresDevolucao_Nropenalidade ;
      protected string gxTv_SdtSdtExemplaresDevolucao_Inddevolvido ;
      protected string gxTv_SdtSdtExemplaresDevolucao_Campolivre ;
   }
}
