/*
 * Plain record of an asset's Name and MD5 string, with no logic.
 */
using UnityEngine;
using System.Security.Cryptography;
using PeldeRia.TimerUtil;

namespace VALVIVIO.ResourceManager {
    public class AssetFileInfo {
       public string Name { get; set; }
        public string MD5 { get; set; }
    }
} 
