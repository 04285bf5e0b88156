using System;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Windows.Forms;
using Ch.Norrolix.Services;
using Ch.Norrolix.Windows.Forms;
using Ch.QuaroRa;
using Xunit;

namespace Enterprise.Tests.Windows
{
    /// <summary>
    /// The load button of DefaultValuesIG: the help module (IHServices) shows its template choice and hands back the
    /// template the user picked.
    /// </summary>
    public class DefaultValuesIGTests
    {
        /// <summary>
        /// Plays the help module: ShowControlDefaultValues hands back a template whose auto-search flag is set.
        /// </summary>
        private class IHModul : RealProxy
        {
            public IHModul(Type pType) : base(pType)
            {
            }

            public override IMessage Invoke(IMessage pMsg)
            {
                IMethodCallMessage call = (IMethodCallMessage)pMsg;
                if (call.MethodName == "ShowControlDefaultValues")
                    return new ReturnMessage(new IHModul(typeof(IIHControlValues)).GetTransparentProxy(), null, 0, call.LogicalCallContext, call);
                if (call.MethodName == "get_PAutoSearchBooleanValue")
                    return new ReturnMessage(true, null, 0, call.LogicalCallContext, call);
                return new ReturnMessage(null, null, 0, call.LogicalCallContext, call);
            }
        }

        /// <summary>A template with the auto-search flag loaded by the load button raises the auto-search event once.</summary>
        [Fact]
        public void ATemplateWithAutoSearchLoadedByTheButtonRaisesTheAutoSearchEventOnce()
        {
            // The help module answers only with a database: an active connection name and a server (the connection
            // counted as tested, and built for that name). Everything set here is put back afterwards.
            const BindingFlags privat = BindingFlags.NonPublic | BindingFlags.Instance;
            FieldInfo tempInfo = typeof(RuntimeInfoIG).GetField("tempInfo", BindingFlags.NonPublic | BindingFlags.Static);
            FieldInfo connHandler = typeof(ConfigurationBase).GetField("connHandler", privat);
            FieldInfo testConn = typeof(ConfigurationBase).GetField("testConn", privat);
            FieldInfo helper = typeof(IHServices).GetField("helper", BindingFlags.NonPublic | BindingFlags.Static);
            object oldTempInfo = tempInfo.GetValue(null);
            object oldConnHandler = connHandler.GetValue(ConfigurationBase.PInstance);
            object oldTestConn = testConn.GetValue(ConfigurationBase.PInstance);
            object oldHelper = helper.GetValue(null);
            try
            {
                RuntimeInfoIG.DBConnInfo conn = new RuntimeInfoIG.DBConnInfo("DBConnection", "");
                tempInfo.SetValue(null, conn);
                testConn.SetValue(ConfigurationBase.PInstance, conn);
                ConnectionStringHandler handler = new ConnectionStringHandler("Data Source=srv;Initial Catalog=db;User ID=sa;Password=sa");
                typeof(ConnectionStringHandler).GetField("testDone", privat).SetValue(handler, true);
                connHandler.SetValue(ConfigurationBase.PInstance, handler);
                helper.SetValue(null, null);
                IHServices.PHelper.RegisterService((IIHServices)new IHModul(typeof(IIHServices)).GetTransparentProxy());
                Assert.True(IHServices.PConnectedToDB);

                using (Form form = new Form())
                {
                    DefaultValuesIG defaultValues = new DefaultValuesIG();
                    form.Controls.Add(defaultValues);
                    form.Show();
                    int applied = 0;
                    defaultValues.DefaultValueAutoSearchAppliedEvent += delegate { applied++; };
                    Button load = (Button)typeof(DefaultValuesIG).GetField("btnLoadDefault", privat).GetValue(defaultValues);
                    load.PerformClick();
                    Assert.Equal(1, applied);
                }
            }
            finally
            {
                tempInfo.SetValue(null, oldTempInfo);
                connHandler.SetValue(ConfigurationBase.PInstance, oldConnHandler);
                testConn.SetValue(ConfigurationBase.PInstance, oldTestConn);
                helper.SetValue(null, oldHelper);
            }
        }
    }
}
