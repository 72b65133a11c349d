namespace PrileRel.Commands.CrossCutting
{
    /// <summary>
    /// Creates the services that the controls call from their code-behind, once per process.
    /// </summary>
    public class CommandsIOCService
    {
        public static AlertService _alertService = new AlertService();
    }
}
