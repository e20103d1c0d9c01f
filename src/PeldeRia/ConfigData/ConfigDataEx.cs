/*
 * Loads a table of rows of type T into a static array shared per T. LoadData reads text lines from
 * the external file, or from the bundled resource when forced or when the external file is marked
 * invalid. The second line gives the row count, and the rows from the third line on are parsed
 * into T objects. On any failure it logs the error, switches to the resource and retries, with at
 * most four loads per instance. GetDataById then looks up rows by m_Id.
 */
using System;
using UnityEngine;
using VALVIVIO.ResourceManager;

namespace PeldeRia.ConfigData
{
    /// <summary>
    /// 通用配置数据
    /// 格式
    /// ID | C1 | 注释行
    ///----|------ |-------------
    /// --- |   *    | 数字格式
    ///  0  | int1  | 描述行
    /// ...|爱...   |......
    /// </summary>
    public abstract class ConfigDataEx<T> : global::ConfigData where T : ConfigDataEx<T>, new()
    {
        /// <summary>构造方法</summary>
        protected ConfigDataEx() { }

        /// <summary>构造</summary>
        protected ConfigDataEx(String name) : base(name) { }

        /// <summary>存储数据矩阵列数</summary>
        public static int NUM = 8;

        /// <summary>数据表</summary>
        public static T[] datas;

        /// <summary>加载数据</summary>
        /// <exception cref="Exception">加载数据失败</exception>
        public override void LoadData()
        {
            // Counts every call on this instance, retries included; the fifth call throws, and
            // since the throw comes before the try it reaches the caller even during a retry.
            LoadCnt++;
            if (LoadCnt > 4)
            {
                throw new Exception("Cannot Load Data: " + this.GetType().Name);
            }
            try
            {
                // 读取配置数据
                string[] txts;

                if (ForceUseLocal)
                {
                    txts = TxtReadUtil.ReadFromFileInResourcesBySplit(InternalPath, TxtReadUtil.SPS);
                }
                else
                {
                    if (IsExternalValid)
                    {

                        txts = TxtReadUtil.ReadExternalFileBySplit(ExternalPath, TxtReadUtil.SPS);

                    }
                    else
                    {
                        // After the bundled copy is read, the external file is marked valid again
                        // and the resource is copied out, so the next load reads that external
                        // copy.
                        txts = TxtReadUtil.ReadFromFileInResourcesBySplit(InternalPath, TxtReadUtil.SPS);
                        IsExternalValid = true;
                        //需拷贝到外部
                        AssetUpdateManager.Instance.CopyInternalToExternal(InternalPath, ExternalPath);
                    }
                }

                // 检查一下
                if (txts == null || txts.Length == 0) { return; }

                // 矩阵列数NUM
                txts[1] = txts[1].Replace(",", string.Empty);
                int num = Convert.ToInt32(txts[1]);

                // NUM and datas are static per closed type T; the array is reallocated only when
                // the count changes, and otherwise its entries are overwritten in place.
                if (datas == null || num != NUM)
                {
                    datas = new T[num];
                    NUM = num;
                }

                T data = new T();
                int rowIndx = 2;
                // Rows are parsed from line index 2 onward, after the header line and the count
                // line.
                object[] objs = ParseData.ParseObjects(data.GetType(), txts, rowIndx, num);
                for (int i = 0; i < objs.Length; i++)
                {
                    // The "as" cast stores null for any parsed object that is not a T.
                    datas[i] = objs[i] as T;
                }
            }
            catch (Exception e)
            {
                Debug.LogWarning(e.ToString());

                // Each retry forces a read from the bundled resource and counts toward the limit
                // of four loads.
                if (TRY_LOD)
                {
                    IsExternalValid = false;
                    LoadData();
                }

            }
        }

        /// <summary>
        /// Linear search that returns the first row whose m_Id matches, or null when none does;
        /// LoadData must have filled datas first.
        /// </summary>
        public static T GetDataById(int id)
        {
            for (int i = 0; i < datas.Length; i++)
            {
                if (datas[i].m_Id == id)
                {
                    return datas[i];
                }
            }
            return null;
        }

        public int m_Id;
    }
}
