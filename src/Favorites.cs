/*
 * Keeps all favorites as one XML-serialized List<FavoriteData> next to the executable. Each change
 * method reloads the whole file into favoritesData, edits that list in memory and rewrites the
 * whole file. This way every call works on the latest saved contents. Read and write errors are
 * shown as alerts and are not passed to callers.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Collections.Generic;

namespace CsFileCopy
{
    /// <summary>
    /// お気に入りを実行ファイルと同じフォルダーの「CsFileCopyFavorites.xml」に保持するクラスです。
    /// 追加、更新、削除はそれぞれファイルを読み込んでから変更し、書き込みます。
    /// </summary>
    public class Favorites
    {
        private List<FavoriteData> favoritesData = new List<FavoriteData>();

        /// <summary>
        /// 最後に読み込んだお気に入りの一覧です。
        /// </summary>
        public List<FavoriteData> FavoritesData
        {
            // Returns the field itself. A list taken before a later load remains the old list
            // after LoadFavorites swaps in a new one.
            get { return favoritesData; }
        }

        private string FilePath
        {
            get { return Application.StartupPath + @"\CsFileCopyFavorites.xml"; }
        }

        /// <summary>
        /// お気に入りをファイルから読み込み、FavoritesDataを置き換えます。
        /// </summary>
        /// <returns>ファイルを読み込めたかどうか。ファイルがまだない場合はメッセージなしでFalseを返します。</returns>
        public bool LoadFavorites()
        {
            FileStream fileStream = null;
            try
            {
                FileInfo favoritesFile = new FileInfo(FilePath);
                if (!favoritesFile.Exists)
                {
                    // A missing file leaves favoritesData unchanged; for a new instance that is
                    // the empty list.
                    return false;
                }
                fileStream = favoritesFile.OpenRead();
                XmlSerializer serializer = new XmlSerializer(typeof(List<FavoriteData>));
                favoritesData = (List<FavoriteData>)serializer.Deserialize(fileStream);
                return true;
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
                Debug.WriteLine(e.StackTrace);
                MessageUtil.ShowAlert("CsFileCopyのお気に入り情報の読み込みに失敗しました。");
                // On a read or parse error the list also keeps its previous contents, and the next
                // change call saves that list over the file.
                return false;
            }
            finally
            {
                if (fileStream != null) fileStream.Close();
            }
        }

        /// <summary>
        /// お気に入りを1件追加します。Idには保存済みの最大のIdに1を足した値を設定します。
        /// </summary>
        public void AddFavorite(FavoriteData favorite)
        {
            LoadFavorites();
            int maxId = 0;
            foreach (FavoriteData f in favoritesData)
            {
                maxId = Math.Max(maxId, f.Id);
            }
            // Example: saved Ids 1, 3 and 7 give the new entry Id 8, and an empty or missing file
            // gives Id 1. Removing the largest Id lets the next add reuse it.
            favorite.Id = maxId + 1;
            favoritesData.Add(favorite);
            SaveFavorites();
        }

        /// <summary>
        /// Idが同じお気に入りを置き換えます。
        /// </summary>
        public void UpdateFavorite(FavoriteData favorite)
        {
            LoadFavorites();
            int index = favoritesData.FindIndex(f => f.Id == favorite.Id);
            if (index >= 0)
            {
                favoritesData[index] = favorite;
            }
            // The file is rewritten even when no entry has the Id.
            SaveFavorites();
        }

        /// <summary>
        /// Idが同じお気に入りを削除します。
        /// </summary>
        public void DeleteFavorite(FavoriteData favorite)
        {
            LoadFavorites();
            // Removes every entry with that Id, or none.
            favoritesData.RemoveAll(f => f.Id == favorite.Id);
            SaveFavorites();
        }

        private void SaveFavorites()
        {
            StreamWriter fileWriter = null;
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(List<FavoriteData>));
                // Passing false overwrites the file, so it then holds exactly the serialized list.
                fileWriter = new StreamWriter(FilePath, false);
                serializer.Serialize(fileWriter, favoritesData);
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
                Debug.WriteLine(e.StackTrace);
                MessageUtil.ShowAlert("CsFileCopyのお気に入り情報の書き込みに失敗しました。");
            }
            finally
            {
                if (fileWriter != null) fileWriter.Close();
            }
        }
    }
}
