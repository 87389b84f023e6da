/*
 * Holds three configurable separator characters in a serializable object.
 */
namespace Evdanix {

    using System;


    [Serializable]
    public class InClassCommon {
        public char SepValue = ':';                // 値 区切り文字
        public char SepPair = '=';                 // 項目名と値の区切り文字
        public char SepPod = ';';                  // ペア 区切り文字
    }
}
