/*
 * Walks one new mobile number through registration, sign-in, password changes, a password reset
 * and pay password changes. It then checks that calls made with an empty or unknown session ask
 * the user to sign in again. After getCode, the SMS code is read from the fixture's console output
 * with CodeFor, and a second getCode straight away is refused. The same code is used again for
 * forgetPwd and for the pay password reset.
 */
using elbenex;
using Xunit;

namespace tests
{
    [Collection("stand-in")]
    public class SignInTests
    {
        readonly StandIn standIn;

        public SignInTests(StandIn standIn)
        {
            this.standIn = standIn;
        }

        [Fact]
        public void RegisterSignInAndChangePasswords()
        {
            const string mob = "13900000001";
            api api = new api();
            Assert.Equal("发送失败", new regist().getCode(""));
            Assert.Equal("发送成功", new regist().getCode(mob));
            // A repeat send within the waiting time is refused, so CodeFor reads the code from the
            // first send.
            Assert.Equal("时间内重复发送", new regist().getCode(mob));
            string code = standIn.CodeFor(mob);
            Assert.Equal("短信验证码错误", api.regist(mob, "pw1", "bad").result);
            Assert.Equal("注册成功", api.regist(mob, "pw1", code).result);
            Assert.Equal("用户已存在", api.regist(mob, "pw1", code).result);

            Assert.Equal("密码错误", api.login(mob, "wrong", false).result);
            Assert.Equal("参数错误", api.login(mob, "", false).result);
            Assert.Equal("登录成功", api.login(mob, "pw1", true).result);
            loginRet login = api.login(mob, "pw1", false);
            Assert.Equal("登录成功", login.result);
            Assert.Equal(mob, login.user.mobphone);
            string sid = login.sessionId;
            Assert.Equal(mob, api.userinfo(sid).mobphone);

            Assert.Equal("原密码不正确", api.editPwd("wrong", "pw2", sid));
            Assert.Equal("修改成功", api.editPwd("pw1", "pw2", sid));
            Assert.Equal("登录成功", api.login(mob, "pw2", false).result);
            // A password containing & must sign in exactly as given, while a password differing by
            // one character must fail.
            Assert.Equal("修改成功", api.editPwd("pw2", "pw&1", sid));
            Assert.Equal("密码错误", api.login(mob, "pw&2", false).result);
            Assert.Equal("登录成功", api.login(mob, "pw&1", false).result);

            Assert.Equal("手机号码不正确", api.forgetPwd("13900000999", code));
            Assert.Equal("短信验证码不正确", api.forgetPwd(mob, "bad"));
            // The reset reply carries the new password after its prefix, which is cut off before
            // signing in.
            string reset = api.forgetPwd(mob, code);
            Assert.StartsWith("新密码为：", reset);
            Assert.Equal("登录成功", api.login(mob, reset.Substring("新密码为：".Length), false).result);

            // The third argument picks the kind of change: 2 sets a password with no old one, 3
            // needs the old one, and 1 needs the SMS code.
            Assert.Equal("未填写密码就提交", api.editPayPwd("", "", 2, "", sid));
            Assert.Equal("支付密码修改/设置/重置成功", api.editPayPwd("", "p1", 2, "", sid));
            Assert.Equal("原密码不正确", api.editPayPwd("wrong", "p2", 3, "", sid));
            Assert.Equal("支付密码修改/设置/重置成功", api.editPayPwd("p1", "p2", 3, "", sid));
            Assert.Equal("重置密码时，短信验证码不正确", api.editPayPwd("", "p3", 1, "bad", sid));
            Assert.Equal("支付密码修改/设置/重置成功", api.editPayPwd("", "p3", 1, code, sid));
            Assert.Equal("支付密码修改/设置/重置成功", api.editPayPwd("p3", "p&4", 3, "", sid));
            Assert.Equal("原密码不正确", api.editPayPwd("p&5", "p6", 3, "", sid));
        }

        [Fact]
        public void CallsWithoutSessionAskToSignInAgain()
        {
            Assert.Equal("请重新登陆", new api().editPwd("a", "b", ""));
            Assert.Equal("请重新登陆", new api().deliverOrder(1, "not-given-out"));
            // With an unknown session, userinfo still returns an object, but its mobphone is null.
            Assert.Null(new api().userinfo("not-given-out").mobphone);
        }
    }
}
