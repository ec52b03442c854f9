/*
 * Builds the option sets for the coded single-choice fields on the sysara screen. The controls are
 * grouped by the suffix of each control name (livro, com, map, mus, per, vis, mis). The one
 * routine here first calls retornamodopublicacaodedocumento with AV18ParmNroDocumento and keeps
 * the answer in AV5TidIndModoPublicacao, so that field must already hold the document number when
 * the routine runs. The answer affects only the first list. Every later list is built from literal
 * code and label pairs in a fixed order. The combo controls are fields of the partial class, so
 * the items added here stay on them for the rest of the screen's code.
 */
using System.Web.UI;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class sysara : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Fills every coded drop-down on this screen. Each addItem call takes the stored code
		/// first and the visible label second. Items appear in the order they are added. Only the
		/// status/date list depends on the document: its options and caption follow the publication
		/// mode read for AV18ParmNroDocumento. Every other list gets the same fixed entries on
		/// every call.
		/// </summary>
		protected void S112( )
		{
			/* 'PREENCHECAMPOSRESTRITOS' Routine */
			new retornamodopublicacaodedocumento(context ).execute(  AV18ParmNroDocumento, out  AV5TidIndModoPublicacao) ;
			// This list is emptied first because its contents come from one of two disjoint code
			// sets. If the mode changes between calls and the list is not cleared, options from
			// the previous branch would remain beside the new ones, and a stored code could
			// resolve to the wrong label.
			cmbavScrtipdatastatus.removeAllItems();
			// Only an exact "S" selects the publication-status set. Any other value, including an
			// empty result, falls through to the date-type set, so date type is the default.
			if ( StringUtil.StrCmp(AV5TidIndModoPublicacao, "S") == 0 )
			{
				// The caption is switched together with the options, so the label above the list
				// always names the code set it holds.
				cmbavScrtipdatastatus.Caption = "Status da publicação";
				// AssignProp sends the new caption to the client page. Setting the property on the
				// server object alone does not update a page that is already displayed.
				AssignProp("", false, cmbavScrtipdatastatus_Internalname, "Caption", cmbavScrtipdatastatus.Caption, true);
				// With mode "S" this list ends up with exactly three entries, c, d and u, in that
				// order. Example: a saved "c" shows "Publicação corrente" here. After a switch to
				// any other mode the same "c" has no option, because the date-type set below has
				// no "c".
				cmbavScrtipdatastatus.addItem("c", "Publicação corrente", 0);
				// The status codes are single lowercase letters like the date codes. None of c, d
				// or u occurs in the date-type set, so the two branches never produce options with
				// the same code.
				cmbavScrtipdatastatus.addItem("d", "Publicação encerrada", 0);
				// u is the last status entry. Nothing else is added in this branch, so with mode
				// "S" the list closes on this entry and has no "#" or "|" option.
				cmbavScrtipdatastatus.addItem("u", "Status desconhecido", 0);
			}
			else
			{
				// This is the default branch for every mode other than "S". It shares the list
				// control with the status branch, but its one-letter codes mean different things,
				// so a value saved under one mode is not meaningful under the other.
				cmbavScrtipdatastatus.Caption = "Tipo de data";
				// The caption is pushed to the client for the same reason as in the "S" branch.
				AssignProp("", false, cmbavScrtipdatastatus_Internalname, "Caption", cmbavScrtipdatastatus.Caption, true);
				// Codes are single lowercase letters, each added once. A saved value that is not
				// in this set will have no matching option.
				cmbavScrtipdatastatus.addItem("b", "Data A.C", 0);
				// Together with b above, this branch adds eleven entries, b, e, i, k, m, n, p, q,
				// r, s and t. They are added in ascending letter order, so the list shows them
				// alphabetically by code.
				cmbavScrtipdatastatus.addItem("e", "Data detalhada", 0);
				cmbavScrtipdatastatus.addItem("i", "Data limite de coleção", 0);
				cmbavScrtipdatastatus.addItem("k", "Intervalo de datas", 0);
				cmbavScrtipdatastatus.addItem("m", "Datas múltiplas", 0);
				// n is the unknown-date entry. Neither branch adds "#" or "|", so a blank or "|"
				// stored value selects nothing under either caption.
				cmbavScrtipdatastatus.addItem("n", "Data desconhecida", 0);
				cmbavScrtipdatastatus.addItem("p", "Data de produção", 0);
				cmbavScrtipdatastatus.addItem("q", "Data questionável", 0);
				cmbavScrtipdatastatus.addItem("r", "Reimpressão/Data original", 0);
				cmbavScrtipdatastatus.addItem("s", "Data conhecida/provável", 0);
				// t is the last entry of either branch. The code after the if/else runs for both
				// modes, so the lists below do not depend on which branch was taken.
				cmbavScrtipdatastatus.addItem("t", "Data de publicação e copyright", 0);
			}
			// From here on, lists are appended to without being cleared first. Their contents do
			// not depend on the document.
			cmbavScrindregistromodificado.addItem("#", "Não modificado - registro não precisou de nenhuma modificação para ser transcrito em um formato legível para computador", 0);
			// Seven entries: "#" first, "|" last, and s, d, x, r, o between them. These letters
			// are not in alphabetical order, so the drop-down shows exactly this sequence of
			// calls.
			cmbavScrindregistromodificado.addItem("s", "Abreviado", 0);
			cmbavScrindregistromodificado.addItem("d", "Informação omitida", 0);
			cmbavScrindregistromodificado.addItem("x", "Faltam caracteres", 0);
			// r and o have labels that differ only after the slash. The code, not the label, tells
			// the two apart in stored data.
			cmbavScrindregistromodificado.addItem("r", "Totalmenete romanizado/fichas impressas em escrita original", 0);
			cmbavScrindregistromodificado.addItem("o", "Totalmente romanizado/fichas impressas romanizadas", 0);
			// Every fixed list in this routine closes with "|" (or "||" where codes are two
			// characters wide), so "not coded" always sits at the bottom of those drop-downs.
			cmbavScrindregistromodificado.addItem("|", "Não codificado", 0);
			// Cataloguing-source list. The codes are one character wide, like the other
			// single-position fields.
			cmbavScrcodfontecatalogacao.addItem("#", "Agência bibliográfica nacional", 0);
			// Five entries: "#", c, d, u and "|". A stored letter outside these five, such as "a",
			// selects nothing. Every call in this routine passes 0 as the third argument, and new
			// entries should follow the same form as their neighbours.
			cmbavScrcodfontecatalogacao.addItem("c", "Programa de Catalogação Cooperativa", 0);
			cmbavScrcodfontecatalogacao.addItem("d", "Outra", 0);
			cmbavScrcodfontecatalogacao.addItem("u", "Desconhecida", 0);
			cmbavScrcodfontecatalogacao.addItem("|", "Não codificado", 0);
			// The audience lists for books, electronic resources, music and visual materials all
			// use the same code-to-label pairs. If one of them changes, the matching lists further
			// down need the same change to stay consistent across material types.
			cmbavScrindpublicoalvolivro.addItem("#", "Desconhecido ou não especificado", 0);
			// Ten entries: "#", the letters a to g with no gaps, then j, then "|". h and i are not
			// added, so a stored "h" matches no option.
			cmbavScrindpublicoalvolivro.addItem("a", "Pré-escola", 0);
			cmbavScrindpublicoalvolivro.addItem("b", "Primário", 0);
			cmbavScrindpublicoalvolivro.addItem("c", "Pré-adolescente", 0);
			cmbavScrindpublicoalvolivro.addItem("d", "Adolescente", 0);
			cmbavScrindpublicoalvolivro.addItem("e", "Adulto", 0);
			cmbavScrindpublicoalvolivro.addItem("f", "Especializado", 0);
			cmbavScrindpublicoalvolivro.addItem("g", "Geral", 0);
			// j is added after g rather than in a separate pass, so it appears directly above "not
			// coded".
			cmbavScrindpublicoalvolivro.addItem("j", "Juvenil", 0);
			cmbavScrindpublicoalvolivro.addItem("|", "Não codificado", 0);
			// The form-of-item lists for books, maps, music, visual and mixed materials share
			// codes "a" through "s" plus "#" and "|". The serial original-form list further down
			// uses a different set.
			cmbavScrindformadocumentolivro.addItem("#", "Nenhum dos seguintes", 0);
			// Eleven entries: "#", a, b, c, d, f, o, q, r, s and "|". There is no e, so a stored
			// "e" matches nothing here. The serial original-form list further down does accept
			// "e".
			cmbavScrindformadocumentolivro.addItem("a", "Microfilme", 0);
			cmbavScrindformadocumentolivro.addItem("b", "Microficha", 0);
			cmbavScrindformadocumentolivro.addItem("c", "Microopaco", 0);
			cmbavScrindformadocumentolivro.addItem("d", "Letras grandes", 0);
			cmbavScrindformadocumentolivro.addItem("f", "Braile", 0);
			// o and q are the only letter codes this list shares with the electronic-resource form
			// list. A value stored as "o" or "q" finds an option in both lists.
			cmbavScrindformadocumentolivro.addItem("o", "On-line", 0);
			cmbavScrindformadocumentolivro.addItem("q", "Eletrônico direto", 0);
			cmbavScrindformadocumentolivro.addItem("r", "Reprodução de impressão regular", 0);
			cmbavScrindformadocumentolivro.addItem("s", "Eletrônico", 0);
			// This label begins with a space. The code is still "|", so a stored "|" selects this
			// entry and only the displayed text differs.
			cmbavScrindformadocumentolivro.addItem("|", " Não codificado", 0);
			// The government-publication lists for books, electronic resources, maps, serials and
			// visual materials carry the same twelve codes.
			cmbavScrindpublicacaogovernamentallivro.addItem("#", "Não é uma publicação do governo", 0);
			// The codes are "#", a, c, f, i, l, m, o, s, u, z and "|". Letters such as b, d or e
			// are absent, so a stored "b" finds no option.
			cmbavScrindpublicacaogovernamentallivro.addItem("a", "Componente autônomo ou semi-autônomo", 0);
			cmbavScrindpublicacaogovernamentallivro.addItem("c", "Multilocal", 0);
			cmbavScrindpublicacaogovernamentallivro.addItem("f", "Federal/nacional", 0);
			cmbavScrindpublicacaogovernamentallivro.addItem("i", "Intergovernamental Internacional", 0);
			cmbavScrindpublicacaogovernamentallivro.addItem("l", "Local", 0);
			cmbavScrindpublicacaogovernamentallivro.addItem("m", "Multiestado", 0);
			cmbavScrindpublicacaogovernamentallivro.addItem("o", "Nível de publicação do governo indeterminado", 0);
			cmbavScrindpublicacaogovernamentallivro.addItem("s", "Estadual, provincial, territorial, dependente, etc.", 0);
			// u and o are separate codes with separate labels. A stored "o" selects only its own
			// entry and does not fall back to "u".
			cmbavScrindpublicacaogovernamentallivro.addItem("u", "Desconhecido se o item é publicação do governo", 0);
			cmbavScrindpublicacaogovernamentallivro.addItem("z", "Outro", 0);
			cmbavScrindpublicacaogovernamentallivro.addItem("|", "Não codificado", 0);
			// The binary indicators use "0" and "1", plus "|" for not coded. The stored value is
			// the digit character, not a number.
			cmbavScrindpublicacaoconferencialivro.addItem("0", "Não é uma publicação de conferência", 0);
			// Each binary list has the same three entries in the same order, "0", "1", "|", so the
			// first option is always the negative answer.
			cmbavScrindpublicacaoconferencialivro.addItem("1", "Publicação da conferência", 0);
			cmbavScrindpublicacaoconferencialivro.addItem("|", "Não codificado", 0);
			// The festschrift list repeats the 0, 1, "|" pattern of the conference list just
			// above, with its own labels.
			cmbavScrindobracomemorativalivro.addItem("0", "Não é um festschrift", 0);
			cmbavScrindobracomemorativalivro.addItem("1", "Festschrift", 0);
			cmbavScrindobracomemorativalivro.addItem("|", "Não codificado", 0);
			// Index indicator for books. The map index list further down uses the same three
			// codes.
			cmbavScrindindicelivro.addItem("0", "Sem índice", 0);
			// Same three codes as the conference list: "0" for no index, "1" for index present,
			// then "|".
			cmbavScrindindicelivro.addItem("1", "Índice presente", 0);
			cmbavScrindindicelivro.addItem("|", "Não codificado", 0);
			// Thirteen entries. This is the only book list here that mixes the digit codes "0" and
			// "1" with letters. The digits mark non-fiction or fiction without a specific form,
			// and the letters d to s name specific forms.
			cmbavScrindformaliterarialivro.addItem("0", "Não é ficção (não especificado)", 0);
			cmbavScrindformaliterarialivro.addItem("1", "Ficção (não especificada)", 0);
			cmbavScrindformaliterarialivro.addItem("d", "Dramas", 0);
			cmbavScrindformaliterarialivro.addItem("e", "Ensaios", 0);
			cmbavScrindformaliterarialivro.addItem("f", "Romances", 0);
			cmbavScrindformaliterarialivro.addItem("h", "Humor, sátiras, etc.", 0);
			cmbavScrindformaliterarialivro.addItem("i", "Letras", 0);
			cmbavScrindformaliterarialivro.addItem("j", "Contos", 0);
			cmbavScrindformaliterarialivro.addItem("m", "Formas mistas", 0);
			cmbavScrindformaliterarialivro.addItem("p", "Poesia", 0);
			cmbavScrindformaliterarialivro.addItem("s", "Discursos", 0);
			// u comes after s and before "|", so the unknown literary form is the second-to-last
			// option.
			cmbavScrindformaliterarialivro.addItem("u", "Desconhecido", 0);
			cmbavScrindformaliterarialivro.addItem("|", "Não codificado", 0);
			// Six entries: "#", a to d with no gaps, and "|". A stored "e" or any later letter
			// finds no option.
			cmbavScrindbiografialivro.addItem("#", "Nenhum material biográfico", 0);
			cmbavScrindbiografialivro.addItem("a", "Autobiografia", 0);
			cmbavScrindbiografialivro.addItem("b", "Biografia individual", 0);
			cmbavScrindbiografialivro.addItem("c", "Biografia coletiva", 0);
			cmbavScrindbiografialivro.addItem("d", "Contém informações biográficas", 0);
			cmbavScrindbiografialivro.addItem("|", "Não codificado", 0);
			// The electronic-resource lists follow. Their form-of-item list offers only "#", "o",
			// "q" and "|", a subset of the book list, so codes such as "a" or "s" will not match
			// an option here.
			cmbavScrindpublicoalvocom.addItem("#", "Desconhecido ou não especificado", 0);
			cmbavScrindpublicoalvocom.addItem("a", "Pré-escola", 0);
			cmbavScrindpublicoalvocom.addItem("b", "Primário", 0);
			cmbavScrindpublicoalvocom.addItem("c", "Pré-adolescente", 0);
			cmbavScrindpublicoalvocom.addItem("d", "Adolescente", 0);
			cmbavScrindpublicoalvocom.addItem("e", "Adulto", 0);
			cmbavScrindpublicoalvocom.addItem("f", "Especializado", 0);
			cmbavScrindpublicoalvocom.addItem("g", "Geral", 0);
			cmbavScrindpublicoalvocom.addItem("j", "Juvenil", 0);
			cmbavScrindpublicoalvocom.addItem("|", "Não codificado", 0);
			// Here "#" is labelled as unknown or not specified, while the book form list labels
			// "#" as none of the following. The code is the same and only the text differs.
			// Example: a value "r" from the book list finds no entry here, since r is not added.
			cmbavScrindformadocumentocom.addItem("#", "Desconhecido ou não especificado", 0);
			// o and q keep the same labels as in the book list, so the two lists agree wherever
			// their code sets overlap.
			cmbavScrindformadocumentocom.addItem("o", "On-line", 0);
			cmbavScrindformadocumentocom.addItem("q", "Eletrônico direto", 0);
			cmbavScrindformadocumentocom.addItem("|", "Não codificado", 0);
			// The file-type list has no "#" entry. A blank value therefore has no matching option
			// in this list.
			cmbavScrindtipoarquivocom.addItem("a", "Dados numéricos", 0);
			// Fourteen entries: a to j with no gaps, then m, u, z and "|". k, l, n to t and v to y
			// have no option here.
			cmbavScrindtipoarquivocom.addItem("b", "Programa de computador", 0);
			cmbavScrindtipoarquivocom.addItem("c", "Representacional", 0);
			cmbavScrindtipoarquivocom.addItem("d", "Documento", 0);
			cmbavScrindtipoarquivocom.addItem("e", "Dados bibliográficos", 0);
			cmbavScrindtipoarquivocom.addItem("f", "Fonte", 0);
			cmbavScrindtipoarquivocom.addItem("g", "Jogo", 0);
			cmbavScrindtipoarquivocom.addItem("h", "Som", 0);
			cmbavScrindtipoarquivocom.addItem("i", "multimídia interativa", 0);
			cmbavScrindtipoarquivocom.addItem("j", "Sistema ou serviço online", 0);
			// m is added after j as a code of its own. A stored "m" selects only this entry and is
			// not built from other codes.
			cmbavScrindtipoarquivocom.addItem("m", "Combinação", 0);
			cmbavScrindtipoarquivocom.addItem("u", "Desconhecido", 0);
			cmbavScrindtipoarquivocom.addItem("z", "Outro", 0);
			cmbavScrindtipoarquivocom.addItem("|", "Não codificado", 0);
			// These are the same government-publication pairs as in the book list, in the same
			// order.
			cmbavScrindpublicacaogovernamentalcom.addItem("#", "Não é uma publicação do governo", 0);
			cmbavScrindpublicacaogovernamentalcom.addItem("a", "Componente autônomo ou semi-autônomo", 0);
			cmbavScrindpublicacaogovernamentalcom.addItem("c", "Multilocal", 0);
			cmbavScrindpublicacaogovernamentalcom.addItem("f", "Federal/nacional", 0);
			cmbavScrindpublicacaogovernamentalcom.addItem("i", "Intergovernamental Internacional", 0);
			cmbavScrindpublicacaogovernamentalcom.addItem("l", "Local", 0);
			cmbavScrindpublicacaogovernamentalcom.addItem("m", "Multiestado", 0);
			cmbavScrindpublicacaogovernamentalcom.addItem("o", "Nível de publicação do governo indeterminado", 0);
			cmbavScrindpublicacaogovernamentalcom.addItem("s", "Estadual, provincial, territorial, dependente, etc.", 0);
			cmbavScrindpublicacaogovernamentalcom.addItem("u", "Desconhecido se o item é publicação do governo", 0);
			cmbavScrindpublicacaogovernamentalcom.addItem("z", "Outro", 0);
			// This label begins with a space, like the one that closes the book form-of-item list.
			// A stored "|" still selects it by code.
			cmbavScrindpublicacaogovernamentalcom.addItem("|", " Não codificado", 0);
			// The relief list is single-character. Each stored value is one code letter.
			cmbavScrindrelevomap.addItem("#", "Nenhum relevo mostrado", 0);
			// Fourteen entries. h and l are skipped, so a stored "h" or "l" selects nothing even
			// though the letters around them do.
			cmbavScrindrelevomap.addItem("a", "Contornos", 0);
			cmbavScrindrelevomap.addItem("b", "Sombreamento", 0);
			cmbavScrindrelevomap.addItem("c", "Gradiente e matizes batimétricos", 0);
			cmbavScrindrelevomap.addItem("d", "Hachuras", 0);
			cmbavScrindrelevomap.addItem("e", "Batimetria/sondagens", 0);
			cmbavScrindrelevomap.addItem("f", "Linhas de formulário", 0);
			cmbavScrindrelevomap.addItem("g", "Alturas dos pontos", 0);
			cmbavScrindrelevomap.addItem("i", "Pictoricamente", 0);
			cmbavScrindrelevomap.addItem("j", "Formas de terra", 0);
			cmbavScrindrelevomap.addItem("k", "Batimetria/isolinas", 0);
			// m comes directly after k, and z follows it. These letters with their gaps are the
			// full set of specific relief codes.
			cmbavScrindrelevomap.addItem("m", "Desenhos rupestres", 0);
			cmbavScrindrelevomap.addItem("z", "Outro", 0);
			cmbavScrindrelevomap.addItem("|", "Não codificado", 0);
			// Projection codes are two characters wide, including "##" and "||". A one-character
			// value will not match any option here, and the codes must be compared with full
			// width, including any space inside the code.
			cmbavScrindprojecaomap.addItem("##", "Projeção não especificada", 0);
			// Forty-eight entries, grouped by first letter. The a, b and c groups each end with a
			// "u" entry and a "z" entry, whose labels name the group as azimuthal, cylindrical or
			// conic. The d group has neither. "zz" and "||" close the list.
			cmbavScrindprojecaomap.addItem("aa", "Aitoff", 0);
			cmbavScrindprojecaomap.addItem("ab", "Gnômico", 0);
			cmbavScrindprojecaomap.addItem("ac", "área igual azimutal de Lambert", 0);
			cmbavScrindprojecaomap.addItem("ad", "Ortográfico", 0);
			cmbavScrindprojecaomap.addItem("ae", "equidistante azimutal", 0);
			cmbavScrindprojecaomap.addItem("af", "Estereográfico", 0);
			cmbavScrindprojecaomap.addItem("ag", "Vertical geral lateral próximo", 0);
			cmbavScrindprojecaomap.addItem("am", "Estereográfico modificado para o Alasca", 0);
			cmbavScrindprojecaomap.addItem("an", "Trimétrico de Chamberlin", 0);
			cmbavScrindprojecaomap.addItem("ap", "Polar estereográfico", 0);
			// au and az close the first group. The entries after them begin with b, so the call
			// order keeps each group together in the drop-down.
			cmbavScrindprojecaomap.addItem("au", "Azimutal, tipo específico desconhecido", 0);
			cmbavScrindprojecaomap.addItem("az", "Azimutal, outro", 0);
			cmbavScrindprojecaomap.addItem("ba", "Gall", 0);
			cmbavScrindprojecaomap.addItem("bb", "homolográfico de Goode", 0);
			cmbavScrindprojecaomap.addItem("bc", "área cilíndrica igual de Lambert", 0);
			// Example: a stored "bd" selects this entry. "bh" and "bo" have labels of their own
			// with the same name in them, so both letters of the stored code must match.
			cmbavScrindprojecaomap.addItem("bd", "Mercator", 0);
			cmbavScrindprojecaomap.addItem("be", "Miller", 0);
			cmbavScrindprojecaomap.addItem("bf", "Mollweide", 0);
			cmbavScrindprojecaomap.addItem("bg", "senoidal", 0);
			cmbavScrindprojecaomap.addItem("bh", "Mercator Transversal", 0);
			cmbavScrindprojecaomap.addItem("bi", "Gauss-Kruger", 0);
			cmbavScrindprojecaomap.addItem("bj", "Equiretangular", 0);
			cmbavScrindprojecaomap.addItem("bk", "Krovak", 0);
			cmbavScrindprojecaomap.addItem("bl", "Cassini-Soldner", 0);
			cmbavScrindprojecaomap.addItem("bo", "Mercator oblíquo", 0);
			cmbavScrindprojecaomap.addItem("br", "Robinson", 0);
			cmbavScrindprojecaomap.addItem("bs", "Espaço oblíquo Mercator", 0);
			// bu and bz close the b group in the same way au and az close the a group.
			cmbavScrindprojecaomap.addItem("bu", "Cilíndrico, tipo específico desconhecido", 0);
			cmbavScrindprojecaomap.addItem("bz", "Cilíndricos, outros", 0);
			// The c group has seven entries, ca to cz, and like the a and b groups it ends with
			// its own "u" and "z" codes.
			cmbavScrindprojecaomap.addItem("ca", "Albers área igual", 0);
			cmbavScrindprojecaomap.addItem("cb", "Bonne", 0);
			cmbavScrindprojecaomap.addItem("cc", "cônica conforme de Lambert", 0);
			cmbavScrindprojecaomap.addItem("ce", "cônica equidistante", 0);
			cmbavScrindprojecaomap.addItem("cp", "Policônica", 0);
			cmbavScrindprojecaomap.addItem("cu", "Cônica, tipo específico desconhecido", 0);
			cmbavScrindprojecaomap.addItem("cz", "Cônica, outro", 0);
			// The d group has nine entries, da to dl, with no unknown or other code of its own. A
			// projection outside these codes must be stored as "zz" to select an option.
			cmbavScrindprojecaomap.addItem("da", "Tatu", 0);
			cmbavScrindprojecaomap.addItem("db", "borboleta", 0);
			cmbavScrindprojecaomap.addItem("dc", "Eckert", 0);
			cmbavScrindprojecaomap.addItem("dd", "homolosina de Goode", 0);
			cmbavScrindprojecaomap.addItem("de", "cônica conformada oblíqua bipolar de Miller", 0);
			cmbavScrindprojecaomap.addItem("df", "Van Der Grinten", 0);
			cmbavScrindprojecaomap.addItem("dg", "Dimaxion", 0);
			cmbavScrindprojecaomap.addItem("dh", "cordiforme", 0);
			cmbavScrindprojecaomap.addItem("dl", "conformação de Lambert", 0);
			// zz is the general "other" entry and belongs to no letter group. It is added just
			// before "||" so it sits second from the bottom.
			cmbavScrindprojecaomap.addItem("zz", "Outro", 0);
			cmbavScrindprojecaomap.addItem("||", "Não codificado", 0);
			// The cartographic-material type list has no "#" entry. Like the file-type list, it
			// needs a non-blank stored code to select an option.
			cmbavScrtipmaterialcartograficomap.addItem("a", "Mapa único", 0);
			// Ten entries: a to g in order, then u, z and "|". Like the file-type list, u is
			// unknown and z is other.
			cmbavScrtipmaterialcartograficomap.addItem("b", "Série de mapas", 0);
			cmbavScrtipmaterialcartograficomap.addItem("c", "Serial do mapa", 0);
			cmbavScrtipmaterialcartograficomap.addItem("d", "Globo", 0);
			cmbavScrtipmaterialcartograficomap.addItem("e", "Atlas", 0);
			cmbavScrtipmaterialcartograficomap.addItem("f", "Suplemento separado de outro trabalho", 0);
			cmbavScrtipmaterialcartograficomap.addItem("g", "Encadernado como parte de outro trabalho", 0);
			cmbavScrtipmaterialcartograficomap.addItem("u", "Desconhecido", 0);
			cmbavScrtipmaterialcartograficomap.addItem("z", "Outro", 0);
			cmbavScrtipmaterialcartograficomap.addItem("|", "Não codificado", 0);
			// The control name differs from the book government list, but the code and label pairs
			// and their order are the same.
			cmbavScrindpublicacaooficialmap.addItem("#", "Não é uma publicação do governo", 0);
			cmbavScrindpublicacaooficialmap.addItem("a", "Componente autônomo ou semi-autônomo", 0);
			cmbavScrindpublicacaooficialmap.addItem("c", "Multilocal", 0);
			cmbavScrindpublicacaooficialmap.addItem("f", "Federal/nacional", 0);
			cmbavScrindpublicacaooficialmap.addItem("i", "Intergovernamental Internacional", 0);
			cmbavScrindpublicacaooficialmap.addItem("l", "Local", 0);
			cmbavScrindpublicacaooficialmap.addItem("m", "Multiestado", 0);
			cmbavScrindpublicacaooficialmap.addItem("o", "Nível de publicação do governo indeterminado", 0);
			cmbavScrindpublicacaooficialmap.addItem("s", "Estadual, provincial, territorial, dependente, etc.", 0);
			cmbavScrindpublicacaooficialmap.addItem("u", "Desconhecido se o item é publicação do governo", 0);
			cmbavScrindpublicacaooficialmap.addItem("z", "Outro", 0);
			cmbavScrindpublicacaooficialmap.addItem("|", "Não codificado", 0);
			// Eleven-entry form-of-item list with the same codes and labels as the book list,
			// including "#" labelled as none of the following.
			cmbavScrindformadocumentomap.addItem("#", "Nenhum dos seguintes", 0);
			cmbavScrindformadocumentomap.addItem("a", "Microfilme", 0);
			cmbavScrindformadocumentomap.addItem("b", "Microficha", 0);
			cmbavScrindformadocumentomap.addItem("c", "Microopaco", 0);
			cmbavScrindformadocumentomap.addItem("d", "Letras grandes", 0);
			cmbavScrindformadocumentomap.addItem("f", "Braile", 0);
			cmbavScrindformadocumentomap.addItem("o", "On-line", 0);
			cmbavScrindformadocumentomap.addItem("q", "Eletrônico direto", 0);
			cmbavScrindformadocumentomap.addItem("r", "Reprodução de impressão regular", 0);
			cmbavScrindformadocumentomap.addItem("s", "Eletrônico", 0);
			cmbavScrindformadocumentomap.addItem("|", "Não codificado", 0);
			// Same three codes as the book index list, "0", "1" and "|", in the same order.
			cmbavScrindindicemap.addItem("0", "Sem índice", 0);
			cmbavScrindindicemap.addItem("1", "Índice presente", 0);
			cmbavScrindindicemap.addItem("|", "Não codificado", 0);
			// Special format characteristics for maps. Only the codes listed here can be selected.
			cmbavScrindcaracteristicasespeciaismap.addItem("#", "Nenhuma característica de formato especial especificada", 0);
			// Eleven entries: "#", e, j, k, l, n, o, p, r, z and "|". Example: a stored "m" has no
			// option, since m is not added.
			cmbavScrindcaracteristicasespeciaismap.addItem("e", "Manuscrito", 0);
			cmbavScrindcaracteristicasespeciaismap.addItem("j", "Cartão com foto, cartão postal", 0);
			cmbavScrindcaracteristicasespeciaismap.addItem("k", "Calendário", 0);
			cmbavScrindcaracteristicasespeciaismap.addItem("l", "Quebra-cabeça", 0);
			cmbavScrindcaracteristicasespeciaismap.addItem("n", "jogo", 0);
			cmbavScrindcaracteristicasespeciaismap.addItem("o", "Mapa de parede", 0);
			cmbavScrindcaracteristicasespeciaismap.addItem("p", "Cartas de jogar", 0);
			cmbavScrindcaracteristicasespeciaismap.addItem("r", "Folha solta", 0);
			cmbavScrindcaracteristicasespeciaismap.addItem("z", "Outro", 0);
			cmbavScrindcaracteristicasespeciaismap.addItem("|", "Não codificado", 0);
			// Form-of-composition codes are two characters wide, with "nn", "uu", "zz" and "||"
			// for the special cases. A value is found by its code, so labels can repeat without
			// affecting which option a stored value selects.
			cmbavScrindformacomposicaomus.addItem("an", "Hinos", 0);
			// Seventy-three entries. The two-letter codes run in alphabetical order from "an" to
			// "za". "nn" and "uu" stay in their alphabetical places, and "zz" and "||" close the
			// list.
			cmbavScrindformacomposicaomus.addItem("bd", "baladas", 0);
			cmbavScrindformacomposicaomus.addItem("bg", "música bluegrass", 0);
			cmbavScrindformacomposicaomus.addItem("bl", "Azuis", 0);
			cmbavScrindformacomposicaomus.addItem("bt", "Balés", 0);
			cmbavScrindformacomposicaomus.addItem("ca", "Chaconas", 0);
			cmbavScrindformacomposicaomus.addItem("cb", "Cantos, outras religiões", 0);
			cmbavScrindformacomposicaomus.addItem("cc", "Canto, Cristão", 0);
			cmbavScrindformacomposicaomus.addItem("cg", "Concertos grosseiros", 0);
			cmbavScrindformacomposicaomus.addItem("ch", "Corais", 0);
			cmbavScrindformacomposicaomus.addItem("cl", "Prelúdios de coral", 0);
			cmbavScrindformacomposicaomus.addItem("cn", "Cânones e rodadas", 0);
			cmbavScrindformacomposicaomus.addItem("co", "Concertos", 0);
			cmbavScrindformacomposicaomus.addItem("cp", "Canções, polifônicas", 0);
			cmbavScrindformacomposicaomus.addItem("cr", "Carols", 0);
			cmbavScrindformacomposicaomus.addItem("cs", "Composições de chance", 0);
			cmbavScrindformacomposicaomus.addItem("ct", "Cantatas", 0);
			cmbavScrindformacomposicaomus.addItem("cy", "música country", 0);
			cmbavScrindformacomposicaomus.addItem("cz", "Canções", 0);
			cmbavScrindformacomposicaomus.addItem("df", "Formas de dança", 0);
			cmbavScrindformacomposicaomus.addItem("dv", "Divertimentos, serenades, cassations, divertissements e notturni", 0);
			cmbavScrindformacomposicaomus.addItem("fg", "Fugas", 0);
			cmbavScrindformacomposicaomus.addItem("fl", "Flamenco", 0);
			cmbavScrindformacomposicaomus.addItem("fm", "música popular", 0);
			cmbavScrindformacomposicaomus.addItem("ft", "Fantasias", 0);
			cmbavScrindformacomposicaomus.addItem("gm", "música gospel", 0);
			// hy has the same label as "an" at the top of the list. A stored "hy" still selects
			// this entry, but the two options look the same in the drop-down.
			cmbavScrindformacomposicaomus.addItem("hy", "Hinos", 0);
			cmbavScrindformacomposicaomus.addItem("jz", "Jazz", 0);
			cmbavScrindformacomposicaomus.addItem("mc", "Revistas musicais e comédias", 0);
			cmbavScrindformacomposicaomus.addItem("md", "Madrigais", 0);
			cmbavScrindformacomposicaomus.addItem("mi", "Minuetos", 0);
			cmbavScrindformacomposicaomus.addItem("mo", "Motetes", 0);
			cmbavScrindformacomposicaomus.addItem("mp", "Música de filme", 0);
			cmbavScrindformacomposicaomus.addItem("mr", "marchas", 0);
			cmbavScrindformacomposicaomus.addItem("ms", "Massas", 0);
			cmbavScrindformacomposicaomus.addItem("mu", "Vários formulários", 0);
			cmbavScrindformacomposicaomus.addItem("mz", "Mazurcas", 0);
			cmbavScrindformacomposicaomus.addItem("nc", "noturnos", 0);
			// nn sits between "nc" and "op" in alphabetical order, so the not-applicable option
			// appears in the middle of the list, not at the top.
			cmbavScrindformacomposicaomus.addItem("nn", "Não aplicável", 0);
			cmbavScrindformacomposicaomus.addItem("op", "Óperas", 0);
			cmbavScrindformacomposicaomus.addItem("or", "Oratórios", 0);
			cmbavScrindformacomposicaomus.addItem("ov", "Aberturas", 0);
			cmbavScrindformacomposicaomus.addItem("pg", "Música do programa", 0);
			cmbavScrindformacomposicaomus.addItem("pm", "Música da paixão", 0);
			cmbavScrindformacomposicaomus.addItem("po", "Polonaises", 0);
			cmbavScrindformacomposicaomus.addItem("pp", "Música popular", 0);
			cmbavScrindformacomposicaomus.addItem("pr", "Prelúdios", 0);
			cmbavScrindformacomposicaomus.addItem("ps", "Passacaglias", 0);
			cmbavScrindformacomposicaomus.addItem("pt", "Parte-músicas", 0);
			cmbavScrindformacomposicaomus.addItem("pv", "Pavans", 0);
			cmbavScrindformacomposicaomus.addItem("rc", "música rock", 0);
			cmbavScrindformacomposicaomus.addItem("rd", "Rondos", 0);
			cmbavScrindformacomposicaomus.addItem("rg", "música ragtime", 0);
			cmbavScrindformacomposicaomus.addItem("ri", "Ricercar", 0);
			cmbavScrindformacomposicaomus.addItem("rp", "Rapsódias", 0);
			cmbavScrindformacomposicaomus.addItem("rq", "Réquiem", 0);
			cmbavScrindformacomposicaomus.addItem("sd", "música de dança quadrada", 0);
			cmbavScrindformacomposicaomus.addItem("sg", "Músicas", 0);
			cmbavScrindformacomposicaomus.addItem("sn", "Sonatas", 0);
			cmbavScrindformacomposicaomus.addItem("sp", "Poemas sinfônicos", 0);
			cmbavScrindformacomposicaomus.addItem("st", "Estudos e exercícios", 0);
			cmbavScrindformacomposicaomus.addItem("su", "Suítes", 0);
			cmbavScrindformacomposicaomus.addItem("sy", "Sinfonias", 0);
			cmbavScrindformacomposicaomus.addItem("tc", "Tocatas", 0);
			cmbavScrindformacomposicaomus.addItem("tl", "Teatro lírico", 0);
			cmbavScrindformacomposicaomus.addItem("ts", "Trio-sonatas", 0);
			// uu is placed between "ts" and "vi" in alphabetical order, so the unknown option also
			// appears inside the list.
			cmbavScrindformacomposicaomus.addItem("uu", "Desconhecido", 0);
			cmbavScrindformacomposicaomus.addItem("vi", "Villancicos", 0);
			cmbavScrindformacomposicaomus.addItem("vr", "Variações", 0);
			cmbavScrindformacomposicaomus.addItem("wz", "Valsas", 0);
			cmbavScrindformacomposicaomus.addItem("za", "Zarzuelas", 0);
			// za sorts before zz, so the alphabetical run ends just above this "other" entry, and
			// "||" follows it.
			cmbavScrindformacomposicaomus.addItem("zz", "Outro", 0);
			cmbavScrindformacomposicaomus.addItem("||", "Não codificado", 0);
			// Format-of-music list. It has no "#" entry, and "n" is the not-applicable value.
			cmbavScrindformatomusicamus.addItem("a", "Pontuação completa", 0);
			// Seventeen entries: a to e, g to n, p, u, z and "|". f, o, q to t and v to y are not
			// added, so a stored "f" selects nothing.
			cmbavScrindformatomusicamus.addItem("b", "Miniatura ou pontuação de estudo", 0);
			cmbavScrindformatomusicamus.addItem("c", "Acompanhamento reduzido para teclado", 0);
			cmbavScrindformatomusicamus.addItem("d", "Partitura vocal com acompanhamento omitido", 0);
			cmbavScrindformatomusicamus.addItem("e", "partitura condensada ou partitura para piano-condutor", 0);
			cmbavScrindformatomusicamus.addItem("g", "Fechar pontuação", 0);
			cmbavScrindformatomusicamus.addItem("h", "Partitura do refrão", 0);
			cmbavScrindformatomusicamus.addItem("i", "Pontuação condensada", 0);
			cmbavScrindformatomusicamus.addItem("j", "Parte intérprete-condutor", 0);
			cmbavScrindformatomusicamus.addItem("k", "Pontuação vocal", 0);
			cmbavScrindformatomusicamus.addItem("l", "Pontuação", 0);
			cmbavScrindformatomusicamus.addItem("m", "Vários formatos de partitura", 0);
			// n is placed in letter order among the formats. Only the exact code "n" selects it,
			// and a blank value does not.
			cmbavScrindformatomusicamus.addItem("n", "Não aplicável", 0);
			cmbavScrindformatomusicamus.addItem("p", "partitura para piano", 0);
			cmbavScrindformatomusicamus.addItem("u", "Desconhecido", 0);
			cmbavScrindformatomusicamus.addItem("z", "Outro", 0);
			cmbavScrindformatomusicamus.addItem("|", "Não codificado", 0);
			// Music parts list. "#" means no parts in hand or not specified.
			cmbavScrindpartesmus.addItem("#", "Sem peças em mãos ou não especificadas", 0);
			// Seven entries: "#", d, e, f, n, u and "|". a to c are not used here, so a value such
			// as "a" from the transposition list finds no option in this list.
			cmbavScrindpartesmus.addItem("d", "Partes instrumentais e vocais", 0);
			cmbavScrindpartesmus.addItem("e", "Partes instrumentais", 0);
			cmbavScrindpartesmus.addItem("f", "Partes vocais", 0);
			cmbavScrindpartesmus.addItem("n", "Não aplicável", 0);
			cmbavScrindpartesmus.addItem("u", "Desconhecido", 0);
			cmbavScrindpartesmus.addItem("|", "Não codificado", 0);
			cmbavScrindpublicoalvomus.addItem("#", "Desconhecido ou não especificado", 0);
			cmbavScrindpublicoalvomus.addItem("a", "Pré-escola", 0);
			cmbavScrindpublicoalvomus.addItem("b", "Primário", 0);
			cmbavScrindpublicoalvomus.addItem("c", "Pré-adolescente", 0);
			cmbavScrindpublicoalvomus.addItem("d", "Adolescente", 0);
			cmbavScrindpublicoalvomus.addItem("e", "Adulto", 0);
			cmbavScrindpublicoalvomus.addItem("f", "Especializado", 0);
			cmbavScrindpublicoalvomus.addItem("g", "Geral", 0);
			cmbavScrindpublicoalvomus.addItem("j", "Juvenil", 0);
			cmbavScrindpublicoalvomus.addItem("|", "Não codificado", 0);
			// Same eleven form-of-item pairs as the book and map lists, in the same order.
			cmbavScrindformadocumentomus.addItem("#", "Nenhum dos seguintes", 0);
			cmbavScrindformadocumentomus.addItem("a", "Microfilme", 0);
			cmbavScrindformadocumentomus.addItem("b", "Microficha", 0);
			cmbavScrindformadocumentomus.addItem("c", "Microopaco", 0);
			cmbavScrindformadocumentomus.addItem("d", "Letras grandes", 0);
			cmbavScrindformadocumentomus.addItem("f", "Braile", 0);
			cmbavScrindformadocumentomus.addItem("o", "On-line", 0);
			cmbavScrindformadocumentomus.addItem("q", "Eletrônico direto", 0);
			cmbavScrindformadocumentomus.addItem("r", "Reprodução de impressão regular", 0);
			cmbavScrindformadocumentomus.addItem("s", "Eletrônico", 0);
			cmbavScrindformadocumentomus.addItem("|", "Não codificado", 0);
			// Transposition/arrangement list for music. It follows the same "#", "n", "u", "|"
			// pattern as the parts list.
			cmbavScrindtransposicaoarranjomus.addItem("#", "Não arranjo ou transposição ou não especificado", 0);
			// a, b and c are three separate codes. The combined case has its own code c rather
			// than being stored as both a and b.
			cmbavScrindtransposicaoarranjomus.addItem("a", "Transposição", 0);
			cmbavScrindtransposicaoarranjomus.addItem("b", "Arranjo", 0);
			cmbavScrindtransposicaoarranjomus.addItem("c", "Ambos transpostos e arranjados", 0);
			cmbavScrindtransposicaoarranjomus.addItem("n", "Não aplicável", 0);
			cmbavScrindtransposicaoarranjomus.addItem("u", "Desconhecido", 0);
			cmbavScrindtransposicaoarranjomus.addItem("|", "Não codificado", 0);
			// The serial lists follow. The frequency-type list uses "#" for "none of the
			// following".
			cmbavScrtipperiodicoper.addItem("#", "Nenhum dos seguintes", 0);
			// Fourteen entries: "#", then d, g, h, j, l, m, n, p, r, s, t, w, then "|". The
			// letters are added in ascending order, so the list is ordered by code, not by label.
			cmbavScrtipperiodicoper.addItem("d", "Atualizando banco de dados", 0);
			cmbavScrtipperiodicoper.addItem("g", "Revista", 0);
			cmbavScrtipperiodicoper.addItem("h", "Blogue", 0);
			cmbavScrtipperiodicoper.addItem("j", "Diário", 0);
			cmbavScrtipperiodicoper.addItem("l", "Atualização de folhas soltas", 0);
			cmbavScrtipperiodicoper.addItem("m", "Série Monográfica", 0);
			cmbavScrtipperiodicoper.addItem("n", "Jornal", 0);
			cmbavScrtipperiodicoper.addItem("p", "Periódico", 0);
			cmbavScrtipperiodicoper.addItem("r", "Repositório", 0);
			cmbavScrtipperiodicoper.addItem("s", "Boletim informativo", 0);
			cmbavScrtipperiodicoper.addItem("t", "Diretório", 0);
			// w is the highest letter here. x to z have no entry, so a stored "z" finds no option
			// in this list.
			cmbavScrtipperiodicoper.addItem("w", "Atualização do site", 0);
			cmbavScrtipperiodicoper.addItem("|", "Não codificado", 0);
			// The original-form list for serials adds "e" for newspaper format and has no "r"
			// entry. The form-of-item list just below has "r" and no "e", so the two lists are not
			// interchangeable.
			cmbavScrindformadocumentooriginalper.addItem("#", "Nenhum dos seguintes", 0);
			// Eleven entries that match the form-of-item list below in every code except e here
			// and r there. Example: "e" displays "Formato de jornal" here, but the same "e" in the
			// list below selects nothing.
			cmbavScrindformadocumentooriginalper.addItem("a", "Microfilme", 0);
			cmbavScrindformadocumentooriginalper.addItem("b", "Microficha", 0);
			cmbavScrindformadocumentooriginalper.addItem("c", "Microopaco", 0);
			cmbavScrindformadocumentooriginalper.addItem("d", "Letras grandes", 0);
			// e is inserted between d and f, which keeps the codes in letter order.
			cmbavScrindformadocumentooriginalper.addItem("e", "Formato de jornal", 0);
			cmbavScrindformadocumentooriginalper.addItem("f", "Braile", 0);
			cmbavScrindformadocumentooriginalper.addItem("o", "On-line", 0);
			cmbavScrindformadocumentooriginalper.addItem("q", "Eletrônico direto", 0);
			cmbavScrindformadocumentooriginalper.addItem("s", "Eletrônico", 0);
			cmbavScrindformadocumentooriginalper.addItem("|", "Não codificado", 0);
			// Same eleven pairs as the book form-of-item list, including r and excluding e.
			cmbavScrindformadocumentoper.addItem("#", "Nenhum dos seguintes", 0);
			cmbavScrindformadocumentoper.addItem("a", "Microfilme", 0);
			cmbavScrindformadocumentoper.addItem("b", "Microficha", 0);
			cmbavScrindformadocumentoper.addItem("c", "Microopaco", 0);
			cmbavScrindformadocumentoper.addItem("d", "Letras grandes", 0);
			cmbavScrindformadocumentoper.addItem("f", "Braile", 0);
			cmbavScrindformadocumentoper.addItem("o", "On-line", 0);
			cmbavScrindformadocumentoper.addItem("q", "Eletrônico direto", 0);
			cmbavScrindformadocumentoper.addItem("r", "Reprodução de impressão regular", 0);
			cmbavScrindformadocumentoper.addItem("s", "Eletrônico", 0);
			cmbavScrindformadocumentoper.addItem("|", "Não codificado", 0);
			// Nature-of-work codes mix letters with the digits "5" and "6". All of them are stored
			// as single characters.
			cmbavScrindnaturezaobraper.addItem("#", "Não especificado", 0);
			// Twenty-eight entries. The letters a to z skip only j and x. The digits "5" and "6"
			// are added after z, so they appear after every letter even though digits sort before
			// letters in plain text order.
			cmbavScrindnaturezaobraper.addItem("a", "Resumos/resumos", 0);
			cmbavScrindnaturezaobraper.addItem("b", "Bibliografias", 0);
			cmbavScrindnaturezaobraper.addItem("c", "Catálogos", 0);
			cmbavScrindnaturezaobraper.addItem("d", "Dicionários", 0);
			cmbavScrindnaturezaobraper.addItem("e", "Enciclopédias", 0);
			cmbavScrindnaturezaobraper.addItem("f", "Manuais", 0);
			cmbavScrindnaturezaobraper.addItem("g", "Artigos legais", 0);
			cmbavScrindnaturezaobraper.addItem("h", "Biografia", 0);
			cmbavScrindnaturezaobraper.addItem("i", "Índices", 0);
			cmbavScrindnaturezaobraper.addItem("k", "Discografias", 0);
			cmbavScrindnaturezaobraper.addItem("l", "Legislação", 0);
			cmbavScrindnaturezaobraper.addItem("m", "Teses", 0);
			cmbavScrindnaturezaobraper.addItem("n", "Levantamentos de literatura em uma área temática", 0);
			cmbavScrindnaturezaobraper.addItem("o", "Comentários", 0);
			cmbavScrindnaturezaobraper.addItem("p", "Textos programados", 0);
			cmbavScrindnaturezaobraper.addItem("q", "Filmografias", 0);
			cmbavScrindnaturezaobraper.addItem("r", "Diretórios", 0);
			cmbavScrindnaturezaobraper.addItem("s", "Estatísticas", 0);
			cmbavScrindnaturezaobraper.addItem("t", "Relatórios técnicos", 0);
			cmbavScrindnaturezaobraper.addItem("u", "Normas/especificações", 0);
			cmbavScrindnaturezaobraper.addItem("v", "Casos legais e notas de caso", 0);
			cmbavScrindnaturezaobraper.addItem("w", "Relatórios e resumos de leis", 0);
			cmbavScrindnaturezaobraper.addItem("y", "Anuários", 0);
			cmbavScrindnaturezaobraper.addItem("z", "Tratados", 0);
			cmbavScrindnaturezaobraper.addItem("5", "Calendários", 0);
			cmbavScrindnaturezaobraper.addItem("6", "Quadrinhos/romances gráficos", 0);
			cmbavScrindnaturezaobraper.addItem("|", "Não codificado", 0);
			// Government list for serials, with the same twelve pairs and order as the book list.
			cmbavScrindpublicacaogovernamentalper.addItem("#", "Não é uma publicação do governo", 0);
			cmbavScrindpublicacaogovernamentalper.addItem("a", "Componente autônomo ou semi-autônomo", 0);
			cmbavScrindpublicacaogovernamentalper.addItem("c", "Multilocal", 0);
			cmbavScrindpublicacaogovernamentalper.addItem("f", "Federal/nacional", 0);
			cmbavScrindpublicacaogovernamentalper.addItem("i", "Intergovernamental Internacional", 0);
			cmbavScrindpublicacaogovernamentalper.addItem("l", "Local", 0);
			cmbavScrindpublicacaogovernamentalper.addItem("m", "Multiestado", 0);
			cmbavScrindpublicacaogovernamentalper.addItem("o", "Nível de publicação do governo indeterminado", 0);
			cmbavScrindpublicacaogovernamentalper.addItem("s", "Estadual, provincial, territorial, dependente, etc.", 0);
			cmbavScrindpublicacaogovernamentalper.addItem("u", "Desconhecido se o item é publicação do governo", 0);
			cmbavScrindpublicacaogovernamentalper.addItem("z", "Outro", 0);
			cmbavScrindpublicacaogovernamentalper.addItem("|", "Não codificado", 0);
			// Conference list for serials, with the same three entries as the book conference
			// list.
			cmbavScrindpublicacaoconferenciaper.addItem("0", "Não é uma publicação de conferência", 0);
			cmbavScrindpublicacaoconferenciaper.addItem("1", "Publicação da conferência", 0);
			cmbavScrindpublicacaoconferenciaper.addItem("|", "Não codificado", 0);
			// Original-alphabet list for serials. "#" covers both "no alphabet given" and "no key
			// title".
			cmbavScrindalfabetooriginalper.addItem("#", "Nenhum alfabeto ou script fornecido/Sem título de chave", 0);
			// Sixteen entries: "#", a to l with no gaps, then u, z and "|". A stored "m" or any
			// later letter other than u or z finds no option.
			cmbavScrindalfabetooriginalper.addItem("a", "Romano Básico", 0);
			cmbavScrindalfabetooriginalper.addItem("b", "Romano Estendido", 0);
			cmbavScrindalfabetooriginalper.addItem("c", "cirílico", 0);
			cmbavScrindalfabetooriginalper.addItem("d", "Japonês", 0);
			cmbavScrindalfabetooriginalper.addItem("e", "chinês", 0);
			cmbavScrindalfabetooriginalper.addItem("f", "árabe", 0);
			cmbavScrindalfabetooriginalper.addItem("g", "grego", 0);
			cmbavScrindalfabetooriginalper.addItem("h", "hebraico", 0);
			cmbavScrindalfabetooriginalper.addItem("i", "tailandês", 0);
			cmbavScrindalfabetooriginalper.addItem("j", "Devanagari", 0);
			cmbavScrindalfabetooriginalper.addItem("k", "coreano", 0);
			cmbavScrindalfabetooriginalper.addItem("l", "Tâmil", 0);
			cmbavScrindalfabetooriginalper.addItem("u", "Desconhecido", 0);
			cmbavScrindalfabetooriginalper.addItem("z", "Outro", 0);
			cmbavScrindalfabetooriginalper.addItem("|", "Não codificado", 0);
			// Entry-convention codes are the digits "0" to "2" plus "|". A value outside this set
			// has no matching option.
			cmbavScrindconvencoesentradaper.addItem("0", "Entrada sucessiva", 0);
			// 0, 1 and 2 are added in numeric order, which is also the order shown. "|" is the
			// only non-digit code.
			cmbavScrindconvencoesentradaper.addItem("1", "Última entrada", 0);
			cmbavScrindconvencoesentradaper.addItem("2", "Entrada integrada", 0);
			cmbavScrindconvencoesentradaper.addItem("|", "Não codificado", 0);
			// Audience list for visual materials. It is added before the government and form lists
			// of the same group, and its pairs match the book audience list.
			cmbavScrindpublicoalvovis.addItem("#", "Desconhecido ou não especificado", 0);
			cmbavScrindpublicoalvovis.addItem("a", "Pré-escola", 0);
			cmbavScrindpublicoalvovis.addItem("b", "Primário", 0);
			cmbavScrindpublicoalvovis.addItem("c", "Pré-adolescente", 0);
			cmbavScrindpublicoalvovis.addItem("d", "Adolescente", 0);
			cmbavScrindpublicoalvovis.addItem("e", "Adulto", 0);
			cmbavScrindpublicoalvovis.addItem("f", "Especializado", 0);
			cmbavScrindpublicoalvovis.addItem("g", "Geral", 0);
			cmbavScrindpublicoalvovis.addItem("j", "Juvenil", 0);
			cmbavScrindpublicoalvovis.addItem("|", "Não codificado", 0);
			// Government list for visual materials, with the same twelve pairs and order as the
			// book list.
			cmbavScrindpublicacaooficialvis.addItem("#", "Não é uma publicação do governo", 0);
			cmbavScrindpublicacaooficialvis.addItem("a", "Componente autônomo ou semi-autônomo", 0);
			cmbavScrindpublicacaooficialvis.addItem("c", "Multilocal", 0);
			cmbavScrindpublicacaooficialvis.addItem("f", "Federal/nacional", 0);
			cmbavScrindpublicacaooficialvis.addItem("i", "Intergovernamental Internacional", 0);
			cmbavScrindpublicacaooficialvis.addItem("l", "Local", 0);
			cmbavScrindpublicacaooficialvis.addItem("m", "Multiestado", 0);
			cmbavScrindpublicacaooficialvis.addItem("o", "Nível de publicação do governo indeterminado", 0);
			cmbavScrindpublicacaooficialvis.addItem("s", "Estadual, provincial, territorial, dependente, etc.", 0);
			cmbavScrindpublicacaooficialvis.addItem("u", "Desconhecido se o item é publicação do governo", 0);
			cmbavScrindpublicacaooficialvis.addItem("z", "Outro", 0);
			cmbavScrindpublicacaooficialvis.addItem("|", "Não codificado", 0);
			// Form-of-item list for visual materials, with the same eleven pairs as the book list.
			cmbavScrindformadocumentovis.addItem("#", "Nenhum dos seguintes", 0);
			cmbavScrindformadocumentovis.addItem("a", "Microfilme", 0);
			cmbavScrindformadocumentovis.addItem("b", "Microficha", 0);
			cmbavScrindformadocumentovis.addItem("c", "Microopaco", 0);
			cmbavScrindformadocumentovis.addItem("d", "Letras grandes", 0);
			cmbavScrindformadocumentovis.addItem("f", "Braile", 0);
			cmbavScrindformadocumentovis.addItem("o", "On-line", 0);
			cmbavScrindformadocumentovis.addItem("q", "Eletrônico direto", 0);
			cmbavScrindformadocumentovis.addItem("r", "Reprodução de impressão regular", 0);
			cmbavScrindformadocumentovis.addItem("s", "Eletrônico", 0);
			cmbavScrindformadocumentovis.addItem("|", "Não codificado", 0);
			// Material-type list for visual materials. It has no "#" entry. Each code is a
			// distinct letter, so a stored value selects exactly one option even where labels
			// repeat.
			cmbavScrindtipomaterialvis.addItem("a", "Arte original", 0);
			// Twenty-one entries. There is no "u" entry, so a stored "u" finds no option. Example:
			// stored "k" and stored "n" both display "Gráfico", and each selects its own entry.
			cmbavScrindtipomaterialvis.addItem("b", "Conjunto", 0);
			cmbavScrindtipomaterialvis.addItem("c", "Reprodução de arte", 0);
			cmbavScrindtipomaterialvis.addItem("d", "Diorama", 0);
			cmbavScrindtipomaterialvis.addItem("f", "Tira de filme", 0);
			cmbavScrindtipomaterialvis.addItem("g", "Jogo", 0);
			cmbavScrindtipomaterialvis.addItem("i", "Imagem", 0);
			cmbavScrindtipomaterialvis.addItem("k", "Gráfico", 0);
			cmbavScrindtipomaterialvis.addItem("l", "Desenho técnico", 0);
			cmbavScrindtipomaterialvis.addItem("m", "Filme", 0);
			cmbavScrindtipomaterialvis.addItem("n", "Gráfico", 0);
			cmbavScrindtipomaterialvis.addItem("o", "Cartão Flash", 0);
			cmbavScrindtipomaterialvis.addItem("p", "Lâmina de microscópio", 0);
			cmbavScrindtipomaterialvis.addItem("q", "Modelo", 0);
			cmbavScrindtipomaterialvis.addItem("r", "Realia", 0);
			cmbavScrindtipomaterialvis.addItem("s", "Deslize", 0);
			cmbavScrindtipomaterialvis.addItem("t", "Transparência", 0);
			cmbavScrindtipomaterialvis.addItem("v", "Gravação de vídeo", 0);
			cmbavScrindtipomaterialvis.addItem("w", "Brinquedo", 0);
			cmbavScrindtipomaterialvis.addItem("z", "Outro", 0);
			cmbavScrindtipomaterialvis.addItem("|", "Não codificado", 0);
			// Technique list for visual materials. It has no "#" entry, and "n" is not applicable.
			cmbavScrindtecnicavis.addItem("a", "Animação", 0);
			// Seven entries: a, c, l, n, u, z and "|". There is no b. The mixed animation and
			// live-action case has its own code c.
			cmbavScrindtecnicavis.addItem("c", "Animação e ação ao vivo", 0);
			cmbavScrindtecnicavis.addItem("l", "Ação ao vivo", 0);
			cmbavScrindtecnicavis.addItem("n", "Não aplicável", 0);
			cmbavScrindtecnicavis.addItem("u", "Desconhecido", 0);
			cmbavScrindtecnicavis.addItem("z", "Outro", 0);
			cmbavScrindtecnicavis.addItem("|", "Não codificado", 0);
			// Form-of-item list for mixed materials. It uses the same codes as the book list, so
			// stored values carry over between the two even though some labels are worded
			// differently.
			cmbavScrindformadocumentomis.addItem("#", "Nenhum dos seguintes", 0);
			cmbavScrindformadocumentomis.addItem("a", "Microfilme", 0);
			cmbavScrindformadocumentomis.addItem("b", "Microficha", 0);
			cmbavScrindformadocumentomis.addItem("c", "Microopaco", 0);
			cmbavScrindformadocumentomis.addItem("d", "Letra grande", 0);
			cmbavScrindformadocumentomis.addItem("f", "Braille", 0);
			cmbavScrindformadocumentomis.addItem("o", "Online", 0);
			cmbavScrindformadocumentomis.addItem("q", "Direto eletrônico", 0);
			cmbavScrindformadocumentomis.addItem("r", "Reprodução de impressão regular", 0);
			cmbavScrindformadocumentomis.addItem("s", "Eletrônico", 0);
			// This is the last list filled. The routine ends after appending "|" here and returns
			// nothing.
			cmbavScrindformadocumentomis.addItem("|", "Não codificado", 0);
		}

	}
}
