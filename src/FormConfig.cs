/*
 * Shared helper whose isNumberic is true only for text that parses as a long, so "1.5" and
 * out-of-range values fail.
 */
namespace EcatDemoProj.code
{
    class FormConfig
    {
        public static FormConfig formConfig = new FormConfig();

        // 是否为整数
        public bool isNumberic(string str)
        {
            long value;
            return long.TryParse(str, out value);
        }
    }
}
