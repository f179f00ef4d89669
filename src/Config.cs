/*
 * Keeps the program's user-facing message texts in a hashtable keyed by name, and sets two history
 * sizes. Some messages hold numbered placeholders such as {0} that are filled in elsewhere.
 */
using System.Collections;

namespace PSSTPSST4{
	class Config {

		public Hashtable hs;
		public int num_directory_history;
		public int num_replace_history;

		public Config(){
			hs = new Hashtable();
			// Hashtable.Add throws ArgumentException if a key is added twice, so each message key
			// here must be unique.
			hs.Add("SelectDirectory", "リネームしたいファイル/フォルダがある場所を選択");
			hs.Add("DirectoryNotExists", "ディレクトリが存在しません.");
			hs.Add("WrongWildcardForFilter", "抽出条件のワイルドカード書式を解釈できません. ( {0} )");
			hs.Add("WrongRegexForFilter", "抽出条件の正規表現を解釈できません. ( {0} )");
			hs.Add("WrongWildcardForException", "除外条件のワイルドカード書式を解釈できません. ( {0} )");
			hs.Add("DirectoryOpened", "<{0}> を開きました. \r\n対象 : {4}個. [ 条件数 : 抽出={1} 除外={2} ]");

			hs.Add("WrongStringForNumberFormat", "整数表現を解釈できません. ( {0} )");

			hs.Add("WrongRegexForReplace", "検索に使用される正規表現を解釈できません. ( {0} )");

			hs.Add("WaitAMinute", "処理中...しばらくお待ちください.");

			hs.Add("NoLinesToSave","保存する内容がありません.");

			hs.Add("ConfirmUndoRename","元の名前に戻しますか？");
			hs.Add("ConfirmRedoRename","リネームをやり直しますか？");

			hs.Add("ConfirmHistoryReset","ここまでに実行したリネームの\r\n取り消し・やり直しができなくなります。\r\nよろしいですか？");

			hs.Add("RenameResult","結果 : {0}個 リネーム + {1}個 処理無し ( {2}個 変更無し + {3}個 名前の衝突 + {4}個 その他の原因 )");


			num_directory_history = 20;
			num_replace_history = 20;



		}

		/// <summary>
		/// Returns null for a key that was never added, because the Hashtable indexer yields null
		/// for a missing key.
		/// </summary>
		public string getString(string key){
			string ret = (string)hs[key];
			return ret;

		}


	}
}
