namespace EcatDemoProj.code
{
    class UserContrlHandle
    {
        // 0:简体中文 1:繁體中文 2:English
        public static int Language = 0;
    }
}
