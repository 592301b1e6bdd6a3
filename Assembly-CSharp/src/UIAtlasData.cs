/*
 * Maps sprite names to the atlases that contain them and picks an atlas for a sprite on demand.
 * Construction reads every atlas config and files each sprite under one of two maps: loaded atlas
 * objects kept in memory, or, on low-memory machines, just the names of atlases left unloaded.
 * AssemBleAtlas checks the loaded map first and the name map second. It prefers the sprite's
 * current atlas, then an atlas from the same name family, then the alphabetically first entry, and
 * loads a name-only atlas by path when one is chosen.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

using UnityEngine;

/// <example>
/// public void OnOpenSetSprite()
/// {
/// _sprite.atlas = UIAtlasData.Instance.GetIconAtlas(_sprite.spriteName);
/// }
/// </example>
public class UIAtlasData : GameData
{

   #region member

   /// <summary>缓存的，字典的Key对应的value是一个List，里面前有多个atlas，按照atlas的name按照字母从小到大的顺序排序</summary>
   Dictionary<string, List<UIAtlas>> dicIconAtlas = new Dictionary<string, List<UIAtlas>>();

   /// <summary>
   /// Maps a sprite name to the sorted names of atlases not loaded at startup; AssemBleAtlas loads
   /// one of these by path only when it picks it.
   /// </summary>
   Dictionary<string, List<string>> dicIconNoCacheAtlas = new Dictionary<string, List<string>>();

   #endregion member

   #region function

   public UIAtlasData()
   {
      DecryptIconAtlasData();
   }

   /// <summary>归类1</summary>
   private static readonly Regex regAtlasName1 = new Regex(@"^(.+\D)\d+Atlas$", RegexOptions.IgnoreCase);

   /// <summary>归类2</summary>
   private static readonly Regex regAtlasName2 = new Regex(@"^(.+\D)\d*$");

   public static UIAtlasData Instance
   {
      // With no GameDataManager, each access builds a new instance and repeats the full atlas
      // scan; nothing is kept between accesses.
      get { return GameDataManager.Instance == null ? new UIAtlasData() : GameDataManager.Instance.uiAtlasData; }
   }

   /// <summary>
   /// 先解密icon在atlas的外包装，把这些对应关系存在字典里
   /// </summary>
   private void DecryptIconAtlasData()
   {
      string[] cachedAtlasName = null;
      if (GameSettingManager.Instance.IsLowerMemoryMachine)
      {
         //使用自动截图时需要按照图集用到的频率从高到低来排序，暂时手动来排
         TextAsset textAsset = ResourceManager.Instance.LoadTextAssetInGUInewResources("lowerMemoryCachedAtlas");
         // The list is split on '|'. On other machines it stays null, which makes every atlas load
         // eagerly below.
         cachedAtlasName = textAsset.text.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
      }

      //解密所有图集配置
      TextAsset[] textAssets = ResourceManager.Instance.LoadAllAtlasConfigTextAsset("Atlas/");
      foreach (TextAsset config in textAssets)
      {
         // Each config reads "atlasName:sprite|sprite|...", so "icons2:gold|oil" files gold and
         // oil under icons2. A config with no text after the colon leaves strs with one entry, and
         // strs[1] then throws.
         string[] strs = config.text.Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
         string[] spriteNames = strs[1].Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
         string atlasName = strs[0];
         string atlasPath = "Atlas/" + atlasName;
         //这类图集会被缓存在内存里
         UIAtlas atlas = null;
         if (cachedAtlasName == null || Array.IndexOf(cachedAtlasName, atlasName) >= 0)
         {
            atlas = ResourceManager.Instance.LoadAtlasInGUInewResources(atlasPath);
         }
         foreach (string spriteName in spriteNames)
         {
            // All sprites of one config go to the same map, but a sprite found in both a loaded
            // and an unloaded atlas ends up in both maps.
            if (null != atlas)
            {
               List<UIAtlas> atlases = null;
               if (!dicIconAtlas.TryGetValue(spriteName, out atlases))
               {
                  atlases = new List<UIAtlas>();
                  dicIconAtlas[spriteName] = atlases;
               }
               if (!atlases.Contains(atlas))
               {
                  atlases.Add(atlas);
               }
            }
            else
            {
               List<string> atlasNames = null;
               if (!dicIconNoCacheAtlas.TryGetValue(spriteName, out atlasNames))
               {
                  atlasNames = new List<string>();
                  dicIconNoCacheAtlas[spriteName] = atlasNames;
               }
               if (!atlasNames.Contains(atlasName))
               {
                  atlasNames.Add(atlasName);
               }
            }

         }
      }
      // Sorting puts the alphabetically first name at index 0, which AssemBleAtlas uses as its
      // default; string.CompareTo compares using the current culture.
      foreach (List<UIAtlas> atlases in dicIconAtlas.Values)
      {
         atlases.Sort(CompareAtlas);
      }
      foreach (List<string> atlasNames in dicIconNoCacheAtlas.Values)
      {
         atlasNames.Sort(CompareAtlas);
      }
   }

   private int CompareAtlas(UIAtlas atlas1, UIAtlas atlas2)
   {
      return atlas1.name.CompareTo(atlas2.name);
   }

   private int CompareAtlas(string atlas1, string atlas2)
   {
      return atlas1.CompareTo(atlas2);
   }

   public void AssemBleAtlas(UISprite sprite, string spriteName)
   {
      if (sprite == null)
      {
         return;
      }
      // Set once step 1 has settled on an atlas, so that step 2 is skipped.
      bool alreadyGetAtlas = false;

      UIAtlas oldAtlas = sprite.atlas;
      UIAtlas newAtlas = oldAtlas;

      //1. 查静态
      List<UIAtlas> atlases = null;
      if (dicIconAtlas.TryGetValue(spriteName, out atlases))
      {
         if (null == oldAtlas)
         {
            newAtlas = atlases[0];
         }
         else if (!atlases.Contains(oldAtlas))
         {
            //sprite该贴的图集与当前图集不一致的情况下，在动态里肯定有相应的记录
            bool isDynamic = false;
            List<string> atlasNames;
            if (dicIconNoCacheAtlas.TryGetValue(spriteName, out atlasNames))
            {
               // The old atlas is an unloaded-list atlas for this sprite, so it is kept as is and
               // step 2 is skipped.
               if (atlasNames.Contains(oldAtlas.name))
               {
                  isDynamic = true;
                  alreadyGetAtlas = true;
               }
            }
            if (!isDynamic)
            {
               newAtlas = atlases[0];
               if (atlases.Count > 1)
               {
                  string atlasName = oldAtlas.name;
                  Regex regAtlasName = null;
                  //类似common_win_staff_03Atlas -> common_win_staff  一个 或 多个数字
                  //类似  slot1_big_2 -> slot1_big_

                  if (regAtlasName1.IsMatch(atlasName))
                  {
                     Match m = regAtlasName1.Match(atlasName);
                     atlasName = m.Groups[1].Value;
                     regAtlasName = new Regex(string.Format("^{0}\\d+Atlas$", atlasName), RegexOptions.IgnoreCase);
                  }
                  //如wargame3042_15157501_head-> wargame3042_15157501_head 
                  //类似potincompat_enmey1 -> potincompat_enmey  {0个  或  多个  数字}
                  else if (regAtlasName2.IsMatch(atlasName))
                  {
                     Match mm = regAtlasName2.Match(atlasName);
                     atlasName = mm.Groups[1].Value;
                     regAtlasName = new Regex(string.Format("^{0}\\d*$", atlasName));
                  }
                  if (regAtlasName != null)
                  {
                     for (int i = 0; i < atlases.Count; i++)
                     {
                        if (regAtlasName.IsMatch(atlases[i].name))
                        {
                           newAtlas = atlases[i];
                           alreadyGetAtlas = true;
                           break;
                        }
                     }
                  }
               }
            }
         }
      }


      //2. 查动态
      List<string> names;
      // Runs whenever step 1 settled nothing. Then a null old atlas, or one missing from this
      // list, leads to a load that replaces whatever step 1 chose.
      if (!alreadyGetAtlas && dicIconNoCacheAtlas.TryGetValue(spriteName, out names))
      {
         if (null == oldAtlas)
         {
            newAtlas = ResourceManager.Instance.LoadAtlasInGUInewResources("Atlas/" + names[0]);
         }
         else if (!names.Contains(oldAtlas.name))
         {
            string atlasName = names[0];
            if (names.Count > 1)
            {
               string sAtlasName1 = oldAtlas.name;
               Regex regAtlasName = null;
               //类似common_win_staff_03Atlas -> common_win_staff  一个 或 多个数字
               //类似  slot1_big_2 -> slot1_big_

               if (regAtlasName1.IsMatch(sAtlasName1))
               {
                  Match m = regAtlasName1.Match(sAtlasName1);
                  sAtlasName1 = m.Groups[1].Value;
                  regAtlasName = new Regex(string.Format("^{0}\\d+Atlas$", sAtlasName1), RegexOptions.IgnoreCase);
               }
               //如wargame3042_15157501_head-> wargame3042_15157501_head 
               //类似potincompat_enmey1 -> potincompat_enmey  {0个  或  多个  数字}
               else if (regAtlasName2.IsMatch(sAtlasName1))
               {
                  Match mm = regAtlasName2.Match(sAtlasName1);
                  sAtlasName1 = mm.Groups[1].Value;
                  regAtlasName = new Regex(string.Format("^{0}\\d*$", sAtlasName1));
               }
               if (regAtlasName != null)
               {
                  for (int i = 0; i < names.Count; i++)
                  {
                     if (regAtlasName.IsMatch(names[i]))
                     {
                        atlasName = names[i];
                        break;
                     }
                  }
               }
            }
            // Applies the same family rule as step 1, but to names; the chosen atlas is loaded
            // from "Atlas/" plus its name.
            newAtlas = ResourceManager.Instance.LoadAtlasInGUInewResources("Atlas/" + atlasName);
         }
      }
      // A sprite name found in neither map leaves the atlas unchanged but still sets the name.
      sprite.atlas = newAtlas;
      sprite.spriteName = spriteName;
   }

   #endregion function

}
