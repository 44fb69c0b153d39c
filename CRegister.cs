/*
 * Checks a login and a 32-character hex password against a 16-byte key built in the constructor.
 * _register runs Prepare to decode both into byte arrays, then requires login XOR password to
 * equal the key at every position. GetRegister reports the last accepted check, and EnableTry
 * counts every attempt.
 */
namespace TelneLio
{
	class CRegister
	{
		
		const int c_nPublicKey = 16;

		bool m_bRegister = false;
		byte[] m_PublicKey = new byte[c_nPublicKey];
		byte[] m_login = new byte[c_nPublicKey];
		byte[] m_password = new byte[c_nPublicKey];

		int m_nCheck = 0,m_Try=0;

		internal CRegister()
		{
			m_bRegister = false;
			m_PublicKey[0] =12;			//输入第一个数
			m_nCheck = 0;
			m_Try = 0;

			//循环生成公钥数组
			for (int i = 1; i < c_nPublicKey; i++)
			{
				// Each key byte depends on the one before it, for example for i = 1 the value is
				// 12 * 1 + 100 = 112.
				int u = m_PublicKey[i - 1] * i + 100;
				m_PublicKey[i] = (byte)(u % 256);
			}
		}

		//该函数分离序列号和密码
		bool Prepare(string Login, string Password)
		{
			//尝试次数加1
			m_Try++;

			//设置序列号和密码长度
			int nLoginLen = Login.Length;
			int nPassLen = Password.Length;

			//判断序列号和密码长度是否合法
			if ((nLoginLen >= 6) && (nLoginLen <=c_nPublicKey)&& nPassLen == 32)
			{
				byte c1, c2;
				for (int i = 0; i < c_nPublicKey; i++)
				{
					//分离密码字符
					c1 = (byte)(Password[2 * i] - '0');
					c2 = (byte)(Password[2 * i + 1] - '0');
					if (c1 >= 10)
						c1 = (byte)(Password[2 * i] - 'A' + 10);
					if (c2 >= 10)
						c2 = (byte)(Password[2 * i + 1] - 'A' + 10);

					//判断是否需要填充
					if (i < nLoginLen)
						m_login[i] = (byte)Login[i];
					else
						m_login[i] = m_PublicKey[i];
					// Each pair of characters is read as two base-16 digits, so "1F" gives 1 * 16
					// + 15 = 31, while lowercase letters decode to values above 15.
					m_password[i] = (byte)(c1 * c_nPublicKey + c2);

				}
				return true;
			}
			else
				return false;		
		}

		//密码校验
		internal void _register(string Login,string Password)
		{
			// Rejected input returns here and keeps the previous result, though Prepare has
			// already counted the attempt.
			if (!Prepare(Login, Password))
				return;
			m_bRegister = false;
			m_nCheck = 0;
			for (int i = 0; i < c_nPublicKey; i++)
				if ((m_login[i] ^ m_password[i]) == m_PublicKey[i])
					m_nCheck++;
				else
					break;
			m_bRegister = m_nCheck == c_nPublicKey ? true : false;   
		}

		//获取注册状态
		internal bool GetRegister()
		{
			return m_bRegister == true && m_nCheck == c_nPublicKey ? true:false;
		}

		//获取尝试次数
		internal int EnableTry
		{
			get
			{
				return m_Try;
			}
		}
	}
}
