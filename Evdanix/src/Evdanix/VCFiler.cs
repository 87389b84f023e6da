/*
 * Holds the serializable general defaults, the graph data containers and the enums for export and
 * configuration types. VDDefaults reads and writes itself through ConfigStore under a fixed key
 * and config type. Its field initializers supply the starting values for a new instance.
 */
namespace Evdanix {
    using System;
    using System.Collections.Generic;
    using System.Drawing.Imaging;


    /// <summary>
    /// 共通でセットされるもの
    /// </summary>
    [Serializable]
    public class VDDefaults {

        const ENConfigType cfgType = ENConfigType.General;
        const string SKEY = "GEN";

        public List<string> Recents = new List<string>();
        public int ReadInterval = 1000;
        public bool Display2Way = true;
        public int ChartTypeTwoWay = 10;
        public int ChartTypeTimeSeries = 4;
        public int DSPrecision = 3;
        public int LDisplay = 3;
        public bool LGrid = true;
        public bool DisplayTimeSeries;
        public int LGradType;
        public bool LChart3D;
        public bool LText;
        public bool TSChart3D;
        public int TSDisplay = 2;
        public bool TSGrid = true;
        public int TSDuration;
        public int BGTrans = 3;


        /// <summary>
        /// Loads under the same key and config type that SetConfig writes, so the two must stay
        /// paired.
        /// </summary>
        public static VDDefaults GetConfig() {
            return ConfigStore.Load<VDDefaults>(SKEY, cfgType, "Restore defaults??");
        }


        public void SetConfig() {
            ConfigStore.Save(SKEY, this, cfgType, "Restore defaults??");
        }
    }


    [Serializable]
    public class VDDaqs {
        public string graphstatiType = string.Empty;
        public string graphpods = string.Empty;
        /// <summary>
        /// Each of the two graph maps is a two-level map from name to name to value.
        /// </summary>
        public Dictionary<string, Dictionary<string, double>> graphdata;
        public Dictionary<string, Dictionary<string, double>> graphstati;
    }


    public enum ChartExportType {
        page = 0,
        pdf = 1,
        jpeg = 2,
        png = 3,
        gif = 4,
        bmp = 5,
    }


    internal enum ENConfigType {
        General = 0,
        DevSource = 1,
        DevDestination = 2,
        CustomExt = 3,
        CustomInt = 4,
    }
}
