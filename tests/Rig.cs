namespace Tests
{
    /// <summary>The one host of the test run: the hub is static, so every test shares it and its modules.</summary>
    public static class Rig
    {
        public const string Charger = "127.0.0.2";
        public static readonly Example.Host Host = Start();

        private static Example.Host Start()
        {
            Example.Host host = new Example.Host();
            host.Start("FENLANIXCHG4N_2_02_00", Charger);
            host.Connect();
            return host;
        }
    }
}
