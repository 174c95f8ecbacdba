namespace RenlaTro.Common.ApplicationUpdater
{
    using System.Deployment.Application;

    using RenlaTro.Common.Annotations;

    /// <summary>
    /// Windows only: updates a program installed through ClickOnce from its deployment.
    /// </summary>
    [UsedImplicitly]
    public class ClickOnceApplicationUpdater : IApplicationUpdater
    {
        /// <summary>
        /// False for a program not installed through ClickOnce, and when the deployment cannot be reached.
        /// </summary>
        public bool IsUpdateAvailable()
        {
            if (!ApplicationDeployment.IsNetworkDeployed)
            {
                return false;
            }

            try
            {
                return ApplicationDeployment.CurrentDeployment.CheckForUpdate();
            }
            catch (DeploymentException)
            {
                return false;
            }
        }

        public void Update()
        {
            ApplicationDeployment.CurrentDeployment.Update();
        }
    }
}
