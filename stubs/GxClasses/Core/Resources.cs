using System;
using System.Collections.Generic;

namespace GeneXus.Resources
{
    /// <summary>
    /// The standard messages by id ("noupdate" and "GXM_noupdate" are the same message); %1, %2... take the
    /// arguments. An unknown id comes back as itself.
    /// </summary>
    public static class GXResourceManager
    {
        static readonly Dictionary<string, string> texts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "noupdate", "Os dados não foram gravados" },
            { "badnum", "Número inválido" },
            { "unexp", "Erro inesperado" },
            { "del", "Não é possível excluir: há registros de %1 que se referem a este" },
            { "lock", "Registro de %1 está bloqueado por outro usuário" },
            { "faildate", "Data inválida em %1" },
            { "norectobrow", "Não há registros para mostrar" },
            { "recdeleted", "O registro foi excluído" },
            { "waschg", "Registro de %1 foi alterado por outro usuário" },
            { "sucdeleted", "Registro excluído com sucesso" },
            { "sucupdated", "Registro alterado com sucesso" },
            { "sucadded", "Registro incluído com sucesso" },
            { "getbeforeupd", "Consulte o registro antes de alterá-lo" },
            { "getbeforedlt", "Consulte o registro antes de excluí-lo" },
            { "mustconfirm", "Confirme os dados" },
            { "confdelete", "Confirma a exclusão?" },
            { "baddatetime", "Data/hora inválida" },
            { "keynfound", "Registro não encontrado" },
            { "missingparm", "Falta o parâmetro %1" },
        };

        public static string GetMessage(string id) { return GetMessage(id, null); }

        public static string GetMessage(string id, object[] args)
        {
            if (id == null) return "";
            string key = id.StartsWith("GXM_", StringComparison.OrdinalIgnoreCase) ? id.Substring(4) : id;
            string text = texts.TryGetValue(key, out string t) ? t : id;
            if (args != null)
                for (int i = args.Length; i >= 1; i--)
                    text = text.Replace("%" + i, Convert.ToString(args[i - 1]));
            return text;
        }
    }
}
