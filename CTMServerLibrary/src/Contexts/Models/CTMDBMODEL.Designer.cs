// Entity Framework model of the CTM database: entity classes and the ObjectContext CTMDBENTITIES.
// Written by hand in the form of the EF designer's generated code (EntityObject, attribute mapping);
// the metadata is CTMDBMODEL.csdl/.ssdl/.msl next to this file, embedded as Contexts.Models.CTMDBMODEL.*.

using System;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;

[assembly: EdmSchemaAttribute()]

namespace Dordario.CTM.Server.Context
{
    #region Contexts

    /// <summary>
    /// CTMDBENTITIES コンテキスト
    /// </summary>
    public partial class CTMDBENTITIES : ObjectContext
    {
        /// <summary>
        /// アプリケーション構成ファイルの接続文字列 CTMDBENTITIES を使用して初期化します。
        /// (DefaultContainerName は基底コンストラクターで CTMDBENTITIES に設定されます。)
        /// </summary>
        public CTMDBENTITIES() : base("name=CTMDBENTITIES", "CTMDBENTITIES")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// 指定したエンティティ接続文字列を使用して初期化します。
        /// </summary>
        public CTMDBENTITIES(string connectionString) : base(connectionString, "CTMDBENTITIES")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        #region ObjectSet プロパティ

        public ObjectSet<CTM001> CTM001
        {
            get
            {
                if ((_CTM001 == null))
                {
                    _CTM001 = base.CreateObjectSet<CTM001>("CTM001");
                }
                return _CTM001;
            }
        }
        private ObjectSet<CTM001> _CTM001;

        public ObjectSet<CTM101> CTM101
        {
            get
            {
                if ((_CTM101 == null))
                {
                    _CTM101 = base.CreateObjectSet<CTM101>("CTM101");
                }
                return _CTM101;
            }
        }
        private ObjectSet<CTM101> _CTM101;

        public ObjectSet<CTM102> CTM102
        {
            get
            {
                if ((_CTM102 == null))
                {
                    _CTM102 = base.CreateObjectSet<CTM102>("CTM102");
                }
                return _CTM102;
            }
        }
        private ObjectSet<CTM102> _CTM102;

        public ObjectSet<CTM103> CTM103
        {
            get
            {
                if ((_CTM103 == null))
                {
                    _CTM103 = base.CreateObjectSet<CTM103>("CTM103");
                }
                return _CTM103;
            }
        }
        private ObjectSet<CTM103> _CTM103;

        public ObjectSet<CTM104> CTM104
        {
            get
            {
                if ((_CTM104 == null))
                {
                    _CTM104 = base.CreateObjectSet<CTM104>("CTM104");
                }
                return _CTM104;
            }
        }
        private ObjectSet<CTM104> _CTM104;

        public ObjectSet<CTM105> CTM105
        {
            get
            {
                if ((_CTM105 == null))
                {
                    _CTM105 = base.CreateObjectSet<CTM105>("CTM105");
                }
                return _CTM105;
            }
        }
        private ObjectSet<CTM105> _CTM105;

        public ObjectSet<CTM106> CTM106
        {
            get
            {
                if ((_CTM106 == null))
                {
                    _CTM106 = base.CreateObjectSet<CTM106>("CTM106");
                }
                return _CTM106;
            }
        }
        private ObjectSet<CTM106> _CTM106;

        public ObjectSet<CTM201> CTM201
        {
            get
            {
                if ((_CTM201 == null))
                {
                    _CTM201 = base.CreateObjectSet<CTM201>("CTM201");
                }
                return _CTM201;
            }
        }
        private ObjectSet<CTM201> _CTM201;

        public ObjectSet<CTM202> CTM202
        {
            get
            {
                if ((_CTM202 == null))
                {
                    _CTM202 = base.CreateObjectSet<CTM202>("CTM202");
                }
                return _CTM202;
            }
        }
        private ObjectSet<CTM202> _CTM202;

        public ObjectSet<CTM203> CTM203
        {
            get
            {
                if ((_CTM203 == null))
                {
                    _CTM203 = base.CreateObjectSet<CTM203>("CTM203");
                }
                return _CTM203;
            }
        }
        private ObjectSet<CTM203> _CTM203;

        public ObjectSet<CTM211> CTM211
        {
            get
            {
                if ((_CTM211 == null))
                {
                    _CTM211 = base.CreateObjectSet<CTM211>("CTM211");
                }
                return _CTM211;
            }
        }
        private ObjectSet<CTM211> _CTM211;

        public ObjectSet<CTM212> CTM212
        {
            get
            {
                if ((_CTM212 == null))
                {
                    _CTM212 = base.CreateObjectSet<CTM212>("CTM212");
                }
                return _CTM212;
            }
        }
        private ObjectSet<CTM212> _CTM212;

        public ObjectSet<CTM301> CTM301
        {
            get
            {
                if ((_CTM301 == null))
                {
                    _CTM301 = base.CreateObjectSet<CTM301>("CTM301");
                }
                return _CTM301;
            }
        }
        private ObjectSet<CTM301> _CTM301;

        public ObjectSet<CTM302> CTM302
        {
            get
            {
                if ((_CTM302 == null))
                {
                    _CTM302 = base.CreateObjectSet<CTM302>("CTM302");
                }
                return _CTM302;
            }
        }
        private ObjectSet<CTM302> _CTM302;

        public ObjectSet<CTM401> CTM401
        {
            get
            {
                if ((_CTM401 == null))
                {
                    _CTM401 = base.CreateObjectSet<CTM401>("CTM401");
                }
                return _CTM401;
            }
        }
        private ObjectSet<CTM401> _CTM401;

        public ObjectSet<CTM402> CTM402
        {
            get
            {
                if ((_CTM402 == null))
                {
                    _CTM402 = base.CreateObjectSet<CTM402>("CTM402");
                }
                return _CTM402;
            }
        }
        private ObjectSet<CTM402> _CTM402;

        public ObjectSet<CTM501> CTM501
        {
            get
            {
                if ((_CTM501 == null))
                {
                    _CTM501 = base.CreateObjectSet<CTM501>("CTM501");
                }
                return _CTM501;
            }
        }
        private ObjectSet<CTM501> _CTM501;

        public ObjectSet<CTM502> CTM502
        {
            get
            {
                if ((_CTM502 == null))
                {
                    _CTM502 = base.CreateObjectSet<CTM502>("CTM502");
                }
                return _CTM502;
            }
        }
        private ObjectSet<CTM502> _CTM502;

        public ObjectSet<CTM503> CTM503
        {
            get
            {
                if ((_CTM503 == null))
                {
                    _CTM503 = base.CreateObjectSet<CTM503>("CTM503");
                }
                return _CTM503;
            }
        }
        private ObjectSet<CTM503> _CTM503;

        public ObjectSet<CTM504> CTM504
        {
            get
            {
                if ((_CTM504 == null))
                {
                    _CTM504 = base.CreateObjectSet<CTM504>("CTM504");
                }
                return _CTM504;
            }
        }
        private ObjectSet<CTM504> _CTM504;

        public ObjectSet<CTM505> CTM505
        {
            get
            {
                if ((_CTM505 == null))
                {
                    _CTM505 = base.CreateObjectSet<CTM505>("CTM505");
                }
                return _CTM505;
            }
        }
        private ObjectSet<CTM505> _CTM505;

        public ObjectSet<CTM506> CTM506
        {
            get
            {
                if ((_CTM506 == null))
                {
                    _CTM506 = base.CreateObjectSet<CTM506>("CTM506");
                }
                return _CTM506;
            }
        }
        private ObjectSet<CTM506> _CTM506;

        public ObjectSet<CTM511> CTM511
        {
            get
            {
                if ((_CTM511 == null))
                {
                    _CTM511 = base.CreateObjectSet<CTM511>("CTM511");
                }
                return _CTM511;
            }
        }
        private ObjectSet<CTM511> _CTM511;

        public ObjectSet<CTM512> CTM512
        {
            get
            {
                if ((_CTM512 == null))
                {
                    _CTM512 = base.CreateObjectSet<CTM512>("CTM512");
                }
                return _CTM512;
            }
        }
        private ObjectSet<CTM512> _CTM512;

        public ObjectSet<CTM601> CTM601
        {
            get
            {
                if ((_CTM601 == null))
                {
                    _CTM601 = base.CreateObjectSet<CTM601>("CTM601");
                }
                return _CTM601;
            }
        }
        private ObjectSet<CTM601> _CTM601;

        public ObjectSet<CTM602> CTM602
        {
            get
            {
                if ((_CTM602 == null))
                {
                    _CTM602 = base.CreateObjectSet<CTM602>("CTM602");
                }
                return _CTM602;
            }
        }
        private ObjectSet<CTM602> _CTM602;

        public ObjectSet<CTM603> CTM603
        {
            get
            {
                if ((_CTM603 == null))
                {
                    _CTM603 = base.CreateObjectSet<CTM603>("CTM603");
                }
                return _CTM603;
            }
        }
        private ObjectSet<CTM603> _CTM603;

        public ObjectSet<VIEWCTM1031> VIEWCTM1031
        {
            get
            {
                if ((_VIEWCTM1031 == null))
                {
                    _VIEWCTM1031 = base.CreateObjectSet<VIEWCTM1031>("VIEWCTM1031");
                }
                return _VIEWCTM1031;
            }
        }
        private ObjectSet<VIEWCTM1031> _VIEWCTM1031;

        public ObjectSet<VIEWCTM1032> VIEWCTM1032
        {
            get
            {
                if ((_VIEWCTM1032 == null))
                {
                    _VIEWCTM1032 = base.CreateObjectSet<VIEWCTM1032>("VIEWCTM1032");
                }
                return _VIEWCTM1032;
            }
        }
        private ObjectSet<VIEWCTM1032> _VIEWCTM1032;

        public ObjectSet<VIEWCTM1033> VIEWCTM1033
        {
            get
            {
                if ((_VIEWCTM1033 == null))
                {
                    _VIEWCTM1033 = base.CreateObjectSet<VIEWCTM1033>("VIEWCTM1033");
                }
                return _VIEWCTM1033;
            }
        }
        private ObjectSet<VIEWCTM1033> _VIEWCTM1033;

        public ObjectSet<VIEWCTM1041> VIEWCTM1041
        {
            get
            {
                if ((_VIEWCTM1041 == null))
                {
                    _VIEWCTM1041 = base.CreateObjectSet<VIEWCTM1041>("VIEWCTM1041");
                }
                return _VIEWCTM1041;
            }
        }
        private ObjectSet<VIEWCTM1041> _VIEWCTM1041;

        public ObjectSet<VIEWCTM1042> VIEWCTM1042
        {
            get
            {
                if ((_VIEWCTM1042 == null))
                {
                    _VIEWCTM1042 = base.CreateObjectSet<VIEWCTM1042>("VIEWCTM1042");
                }
                return _VIEWCTM1042;
            }
        }
        private ObjectSet<VIEWCTM1042> _VIEWCTM1042;

        public ObjectSet<VIEWCTM1043> VIEWCTM1043
        {
            get
            {
                if ((_VIEWCTM1043 == null))
                {
                    _VIEWCTM1043 = base.CreateObjectSet<VIEWCTM1043>("VIEWCTM1043");
                }
                return _VIEWCTM1043;
            }
        }
        private ObjectSet<VIEWCTM1043> _VIEWCTM1043;

        public ObjectSet<VIEWCTM2011> VIEWCTM2011
        {
            get
            {
                if ((_VIEWCTM2011 == null))
                {
                    _VIEWCTM2011 = base.CreateObjectSet<VIEWCTM2011>("VIEWCTM2011");
                }
                return _VIEWCTM2011;
            }
        }
        private ObjectSet<VIEWCTM2011> _VIEWCTM2011;

        public ObjectSet<VIEWCTM2021> VIEWCTM2021
        {
            get
            {
                if ((_VIEWCTM2021 == null))
                {
                    _VIEWCTM2021 = base.CreateObjectSet<VIEWCTM2021>("VIEWCTM2021");
                }
                return _VIEWCTM2021;
            }
        }
        private ObjectSet<VIEWCTM2021> _VIEWCTM2021;

        public ObjectSet<VIEWCTM2031> VIEWCTM2031
        {
            get
            {
                if ((_VIEWCTM2031 == null))
                {
                    _VIEWCTM2031 = base.CreateObjectSet<VIEWCTM2031>("VIEWCTM2031");
                }
                return _VIEWCTM2031;
            }
        }
        private ObjectSet<VIEWCTM2031> _VIEWCTM2031;

        public ObjectSet<VIEWCTM3011> VIEWCTM3011
        {
            get
            {
                if ((_VIEWCTM3011 == null))
                {
                    _VIEWCTM3011 = base.CreateObjectSet<VIEWCTM3011>("VIEWCTM3011");
                }
                return _VIEWCTM3011;
            }
        }
        private ObjectSet<VIEWCTM3011> _VIEWCTM3011;

        public ObjectSet<VIEWCTM3021> VIEWCTM3021
        {
            get
            {
                if ((_VIEWCTM3021 == null))
                {
                    _VIEWCTM3021 = base.CreateObjectSet<VIEWCTM3021>("VIEWCTM3021");
                }
                return _VIEWCTM3021;
            }
        }
        private ObjectSet<VIEWCTM3021> _VIEWCTM3021;

        public ObjectSet<VIEWCTM5011> VIEWCTM5011
        {
            get
            {
                if ((_VIEWCTM5011 == null))
                {
                    _VIEWCTM5011 = base.CreateObjectSet<VIEWCTM5011>("VIEWCTM5011");
                }
                return _VIEWCTM5011;
            }
        }
        private ObjectSet<VIEWCTM5011> _VIEWCTM5011;

        public ObjectSet<VIEWCTM5021> VIEWCTM5021
        {
            get
            {
                if ((_VIEWCTM5021 == null))
                {
                    _VIEWCTM5021 = base.CreateObjectSet<VIEWCTM5021>("VIEWCTM5021");
                }
                return _VIEWCTM5021;
            }
        }
        private ObjectSet<VIEWCTM5021> _VIEWCTM5021;

        public ObjectSet<VIEWCTM5022> VIEWCTM5022
        {
            get
            {
                if ((_VIEWCTM5022 == null))
                {
                    _VIEWCTM5022 = base.CreateObjectSet<VIEWCTM5022>("VIEWCTM5022");
                }
                return _VIEWCTM5022;
            }
        }
        private ObjectSet<VIEWCTM5022> _VIEWCTM5022;

        public ObjectSet<VIEWCTM5023> VIEWCTM5023
        {
            get
            {
                if ((_VIEWCTM5023 == null))
                {
                    _VIEWCTM5023 = base.CreateObjectSet<VIEWCTM5023>("VIEWCTM5023");
                }
                return _VIEWCTM5023;
            }
        }
        private ObjectSet<VIEWCTM5023> _VIEWCTM5023;

        public ObjectSet<VIEWCTM5024> VIEWCTM5024
        {
            get
            {
                if ((_VIEWCTM5024 == null))
                {
                    _VIEWCTM5024 = base.CreateObjectSet<VIEWCTM5024>("VIEWCTM5024");
                }
                return _VIEWCTM5024;
            }
        }
        private ObjectSet<VIEWCTM5024> _VIEWCTM5024;

        public ObjectSet<VIEWCTM5025> VIEWCTM5025
        {
            get
            {
                if ((_VIEWCTM5025 == null))
                {
                    _VIEWCTM5025 = base.CreateObjectSet<VIEWCTM5025>("VIEWCTM5025");
                }
                return _VIEWCTM5025;
            }
        }
        private ObjectSet<VIEWCTM5025> _VIEWCTM5025;

        public ObjectSet<VIEWCTM5026> VIEWCTM5026
        {
            get
            {
                if ((_VIEWCTM5026 == null))
                {
                    _VIEWCTM5026 = base.CreateObjectSet<VIEWCTM5026>("VIEWCTM5026");
                }
                return _VIEWCTM5026;
            }
        }
        private ObjectSet<VIEWCTM5026> _VIEWCTM5026;

        public ObjectSet<VIEWCTM5031> VIEWCTM5031
        {
            get
            {
                if ((_VIEWCTM5031 == null))
                {
                    _VIEWCTM5031 = base.CreateObjectSet<VIEWCTM5031>("VIEWCTM5031");
                }
                return _VIEWCTM5031;
            }
        }
        private ObjectSet<VIEWCTM5031> _VIEWCTM5031;

        public ObjectSet<VIEWCTM5032> VIEWCTM5032
        {
            get
            {
                if ((_VIEWCTM5032 == null))
                {
                    _VIEWCTM5032 = base.CreateObjectSet<VIEWCTM5032>("VIEWCTM5032");
                }
                return _VIEWCTM5032;
            }
        }
        private ObjectSet<VIEWCTM5032> _VIEWCTM5032;

        public ObjectSet<VIEWCTM5033> VIEWCTM5033
        {
            get
            {
                if ((_VIEWCTM5033 == null))
                {
                    _VIEWCTM5033 = base.CreateObjectSet<VIEWCTM5033>("VIEWCTM5033");
                }
                return _VIEWCTM5033;
            }
        }
        private ObjectSet<VIEWCTM5033> _VIEWCTM5033;

        public ObjectSet<VIEWCTM5034> VIEWCTM5034
        {
            get
            {
                if ((_VIEWCTM5034 == null))
                {
                    _VIEWCTM5034 = base.CreateObjectSet<VIEWCTM5034>("VIEWCTM5034");
                }
                return _VIEWCTM5034;
            }
        }
        private ObjectSet<VIEWCTM5034> _VIEWCTM5034;

        public ObjectSet<VIEWCTM5035> VIEWCTM5035
        {
            get
            {
                if ((_VIEWCTM5035 == null))
                {
                    _VIEWCTM5035 = base.CreateObjectSet<VIEWCTM5035>("VIEWCTM5035");
                }
                return _VIEWCTM5035;
            }
        }
        private ObjectSet<VIEWCTM5035> _VIEWCTM5035;

        public ObjectSet<VIEWCTM5036> VIEWCTM5036
        {
            get
            {
                if ((_VIEWCTM5036 == null))
                {
                    _VIEWCTM5036 = base.CreateObjectSet<VIEWCTM5036>("VIEWCTM5036");
                }
                return _VIEWCTM5036;
            }
        }
        private ObjectSet<VIEWCTM5036> _VIEWCTM5036;

        public ObjectSet<VIEWCTM5041> VIEWCTM5041
        {
            get
            {
                if ((_VIEWCTM5041 == null))
                {
                    _VIEWCTM5041 = base.CreateObjectSet<VIEWCTM5041>("VIEWCTM5041");
                }
                return _VIEWCTM5041;
            }
        }
        private ObjectSet<VIEWCTM5041> _VIEWCTM5041;

        public ObjectSet<VIEWCTM5042> VIEWCTM5042
        {
            get
            {
                if ((_VIEWCTM5042 == null))
                {
                    _VIEWCTM5042 = base.CreateObjectSet<VIEWCTM5042>("VIEWCTM5042");
                }
                return _VIEWCTM5042;
            }
        }
        private ObjectSet<VIEWCTM5042> _VIEWCTM5042;

        public ObjectSet<VIEWCTM5043> VIEWCTM5043
        {
            get
            {
                if ((_VIEWCTM5043 == null))
                {
                    _VIEWCTM5043 = base.CreateObjectSet<VIEWCTM5043>("VIEWCTM5043");
                }
                return _VIEWCTM5043;
            }
        }
        private ObjectSet<VIEWCTM5043> _VIEWCTM5043;

        public ObjectSet<VIEWCTM5044> VIEWCTM5044
        {
            get
            {
                if ((_VIEWCTM5044 == null))
                {
                    _VIEWCTM5044 = base.CreateObjectSet<VIEWCTM5044>("VIEWCTM5044");
                }
                return _VIEWCTM5044;
            }
        }
        private ObjectSet<VIEWCTM5044> _VIEWCTM5044;

        public ObjectSet<VIEWCTM5045> VIEWCTM5045
        {
            get
            {
                if ((_VIEWCTM5045 == null))
                {
                    _VIEWCTM5045 = base.CreateObjectSet<VIEWCTM5045>("VIEWCTM5045");
                }
                return _VIEWCTM5045;
            }
        }
        private ObjectSet<VIEWCTM5045> _VIEWCTM5045;

        public ObjectSet<VIEWCTM5046> VIEWCTM5046
        {
            get
            {
                if ((_VIEWCTM5046 == null))
                {
                    _VIEWCTM5046 = base.CreateObjectSet<VIEWCTM5046>("VIEWCTM5046");
                }
                return _VIEWCTM5046;
            }
        }
        private ObjectSet<VIEWCTM5046> _VIEWCTM5046;

        public ObjectSet<VIEWCTM5051> VIEWCTM5051
        {
            get
            {
                if ((_VIEWCTM5051 == null))
                {
                    _VIEWCTM5051 = base.CreateObjectSet<VIEWCTM5051>("VIEWCTM5051");
                }
                return _VIEWCTM5051;
            }
        }
        private ObjectSet<VIEWCTM5051> _VIEWCTM5051;

        public ObjectSet<VIEWCTM5052> VIEWCTM5052
        {
            get
            {
                if ((_VIEWCTM5052 == null))
                {
                    _VIEWCTM5052 = base.CreateObjectSet<VIEWCTM5052>("VIEWCTM5052");
                }
                return _VIEWCTM5052;
            }
        }
        private ObjectSet<VIEWCTM5052> _VIEWCTM5052;

        public ObjectSet<VIEWCTM5053> VIEWCTM5053
        {
            get
            {
                if ((_VIEWCTM5053 == null))
                {
                    _VIEWCTM5053 = base.CreateObjectSet<VIEWCTM5053>("VIEWCTM5053");
                }
                return _VIEWCTM5053;
            }
        }
        private ObjectSet<VIEWCTM5053> _VIEWCTM5053;

        public ObjectSet<VIEWCTM5054> VIEWCTM5054
        {
            get
            {
                if ((_VIEWCTM5054 == null))
                {
                    _VIEWCTM5054 = base.CreateObjectSet<VIEWCTM5054>("VIEWCTM5054");
                }
                return _VIEWCTM5054;
            }
        }
        private ObjectSet<VIEWCTM5054> _VIEWCTM5054;

        public ObjectSet<VIEWCTM5055> VIEWCTM5055
        {
            get
            {
                if ((_VIEWCTM5055 == null))
                {
                    _VIEWCTM5055 = base.CreateObjectSet<VIEWCTM5055>("VIEWCTM5055");
                }
                return _VIEWCTM5055;
            }
        }
        private ObjectSet<VIEWCTM5055> _VIEWCTM5055;

        public ObjectSet<VIEWCTM5056> VIEWCTM5056
        {
            get
            {
                if ((_VIEWCTM5056 == null))
                {
                    _VIEWCTM5056 = base.CreateObjectSet<VIEWCTM5056>("VIEWCTM5056");
                }
                return _VIEWCTM5056;
            }
        }
        private ObjectSet<VIEWCTM5056> _VIEWCTM5056;

        public ObjectSet<VIEWCTM5061> VIEWCTM5061
        {
            get
            {
                if ((_VIEWCTM5061 == null))
                {
                    _VIEWCTM5061 = base.CreateObjectSet<VIEWCTM5061>("VIEWCTM5061");
                }
                return _VIEWCTM5061;
            }
        }
        private ObjectSet<VIEWCTM5061> _VIEWCTM5061;

        public ObjectSet<VIEWCTM5062> VIEWCTM5062
        {
            get
            {
                if ((_VIEWCTM5062 == null))
                {
                    _VIEWCTM5062 = base.CreateObjectSet<VIEWCTM5062>("VIEWCTM5062");
                }
                return _VIEWCTM5062;
            }
        }
        private ObjectSet<VIEWCTM5062> _VIEWCTM5062;

        public ObjectSet<VIEWCTM5065> VIEWCTM5065
        {
            get
            {
                if ((_VIEWCTM5065 == null))
                {
                    _VIEWCTM5065 = base.CreateObjectSet<VIEWCTM5065>("VIEWCTM5065");
                }
                return _VIEWCTM5065;
            }
        }
        private ObjectSet<VIEWCTM5065> _VIEWCTM5065;

        public ObjectSet<VIEWCTM5071> VIEWCTM5071
        {
            get
            {
                if ((_VIEWCTM5071 == null))
                {
                    _VIEWCTM5071 = base.CreateObjectSet<VIEWCTM5071>("VIEWCTM5071");
                }
                return _VIEWCTM5071;
            }
        }
        private ObjectSet<VIEWCTM5071> _VIEWCTM5071;

        public ObjectSet<VIEWCTM5072> VIEWCTM5072
        {
            get
            {
                if ((_VIEWCTM5072 == null))
                {
                    _VIEWCTM5072 = base.CreateObjectSet<VIEWCTM5072>("VIEWCTM5072");
                }
                return _VIEWCTM5072;
            }
        }
        private ObjectSet<VIEWCTM5072> _VIEWCTM5072;

        public ObjectSet<VIEWCTM5073> VIEWCTM5073
        {
            get
            {
                if ((_VIEWCTM5073 == null))
                {
                    _VIEWCTM5073 = base.CreateObjectSet<VIEWCTM5073>("VIEWCTM5073");
                }
                return _VIEWCTM5073;
            }
        }
        private ObjectSet<VIEWCTM5073> _VIEWCTM5073;

        public ObjectSet<VIEWCTM5074> VIEWCTM5074
        {
            get
            {
                if ((_VIEWCTM5074 == null))
                {
                    _VIEWCTM5074 = base.CreateObjectSet<VIEWCTM5074>("VIEWCTM5074");
                }
                return _VIEWCTM5074;
            }
        }
        private ObjectSet<VIEWCTM5074> _VIEWCTM5074;

        public ObjectSet<VIEWCTM5075> VIEWCTM5075
        {
            get
            {
                if ((_VIEWCTM5075 == null))
                {
                    _VIEWCTM5075 = base.CreateObjectSet<VIEWCTM5075>("VIEWCTM5075");
                }
                return _VIEWCTM5075;
            }
        }
        private ObjectSet<VIEWCTM5075> _VIEWCTM5075;

        public ObjectSet<VIEWCTM5076> VIEWCTM5076
        {
            get
            {
                if ((_VIEWCTM5076 == null))
                {
                    _VIEWCTM5076 = base.CreateObjectSet<VIEWCTM5076>("VIEWCTM5076");
                }
                return _VIEWCTM5076;
            }
        }
        private ObjectSet<VIEWCTM5076> _VIEWCTM5076;

        public ObjectSet<VIEWCTM5081> VIEWCTM5081
        {
            get
            {
                if ((_VIEWCTM5081 == null))
                {
                    _VIEWCTM5081 = base.CreateObjectSet<VIEWCTM5081>("VIEWCTM5081");
                }
                return _VIEWCTM5081;
            }
        }
        private ObjectSet<VIEWCTM5081> _VIEWCTM5081;

        public ObjectSet<VIEWCTM5082> VIEWCTM5082
        {
            get
            {
                if ((_VIEWCTM5082 == null))
                {
                    _VIEWCTM5082 = base.CreateObjectSet<VIEWCTM5082>("VIEWCTM5082");
                }
                return _VIEWCTM5082;
            }
        }
        private ObjectSet<VIEWCTM5082> _VIEWCTM5082;

        public ObjectSet<VIEWCTM5083> VIEWCTM5083
        {
            get
            {
                if ((_VIEWCTM5083 == null))
                {
                    _VIEWCTM5083 = base.CreateObjectSet<VIEWCTM5083>("VIEWCTM5083");
                }
                return _VIEWCTM5083;
            }
        }
        private ObjectSet<VIEWCTM5083> _VIEWCTM5083;

        public ObjectSet<VIEWCTM5084> VIEWCTM5084
        {
            get
            {
                if ((_VIEWCTM5084 == null))
                {
                    _VIEWCTM5084 = base.CreateObjectSet<VIEWCTM5084>("VIEWCTM5084");
                }
                return _VIEWCTM5084;
            }
        }
        private ObjectSet<VIEWCTM5084> _VIEWCTM5084;

        public ObjectSet<VIEWCTM5085> VIEWCTM5085
        {
            get
            {
                if ((_VIEWCTM5085 == null))
                {
                    _VIEWCTM5085 = base.CreateObjectSet<VIEWCTM5085>("VIEWCTM5085");
                }
                return _VIEWCTM5085;
            }
        }
        private ObjectSet<VIEWCTM5085> _VIEWCTM5085;

        public ObjectSet<VIEWCTM5086> VIEWCTM5086
        {
            get
            {
                if ((_VIEWCTM5086 == null))
                {
                    _VIEWCTM5086 = base.CreateObjectSet<VIEWCTM5086>("VIEWCTM5086");
                }
                return _VIEWCTM5086;
            }
        }
        private ObjectSet<VIEWCTM5086> _VIEWCTM5086;

        public ObjectSet<VIEWCTM6011> VIEWCTM6011
        {
            get
            {
                if ((_VIEWCTM6011 == null))
                {
                    _VIEWCTM6011 = base.CreateObjectSet<VIEWCTM6011>("VIEWCTM6011");
                }
                return _VIEWCTM6011;
            }
        }
        private ObjectSet<VIEWCTM6011> _VIEWCTM6011;

        public ObjectSet<VIEWCTM6012> VIEWCTM6012
        {
            get
            {
                if ((_VIEWCTM6012 == null))
                {
                    _VIEWCTM6012 = base.CreateObjectSet<VIEWCTM6012>("VIEWCTM6012");
                }
                return _VIEWCTM6012;
            }
        }
        private ObjectSet<VIEWCTM6012> _VIEWCTM6012;

        public ObjectSet<VIEWCTM6021> VIEWCTM6021
        {
            get
            {
                if ((_VIEWCTM6021 == null))
                {
                    _VIEWCTM6021 = base.CreateObjectSet<VIEWCTM6021>("VIEWCTM6021");
                }
                return _VIEWCTM6021;
            }
        }
        private ObjectSet<VIEWCTM6021> _VIEWCTM6021;

        public ObjectSet<VIEWCTM6031> VIEWCTM6031
        {
            get
            {
                if ((_VIEWCTM6031 == null))
                {
                    _VIEWCTM6031 = base.CreateObjectSet<VIEWCTM6031>("VIEWCTM6031");
                }
                return _VIEWCTM6031;
            }
        }
        private ObjectSet<VIEWCTM6031> _VIEWCTM6031;

        #endregion
    }

    #endregion

    #region Entities

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="CTM001")]
    [Serializable()]
    public partial class CTM001 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ModelID
        {
            get
            {
                return _ModelID;
            }
            set
            {
                if (_ModelID != value)
                {
                    ReportPropertyChanging("ModelID");
                    _ModelID = StructuralObject.SetValidValue(value, "ModelID");
                    ReportPropertyChanged("ModelID");
                }
            }
        }
        private global::System.Int32 _ModelID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ModelName
        {
            get
            {
                return _ModelName;
            }
            set
            {
                ReportPropertyChanging("ModelName");
                _ModelName = StructuralObject.SetValidValue(value, true, "ModelName");
                ReportPropertyChanged("ModelName");
            }
        }
        private global::System.String _ModelName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ModelSerialNo
        {
            get
            {
                return _ModelSerialNo;
            }
            set
            {
                ReportPropertyChanging("ModelSerialNo");
                _ModelSerialNo = StructuralObject.SetValidValue(value, true, "ModelSerialNo");
                ReportPropertyChanged("ModelSerialNo");
            }
        }
        private global::System.String _ModelSerialNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LastModifyUser
        {
            get
            {
                return _LastModifyUser;
            }
            set
            {
                ReportPropertyChanging("LastModifyUser");
                _LastModifyUser = StructuralObject.SetValidValue(value, true, "LastModifyUser");
                ReportPropertyChanged("LastModifyUser");
            }
        }
        private global::System.String _LastModifyUser;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime LastModifyDate
        {
            get
            {
                return _LastModifyDate;
            }
            set
            {
                ReportPropertyChanging("LastModifyDate");
                _LastModifyDate = StructuralObject.SetValidValue(value, "LastModifyDate");
                ReportPropertyChanged("LastModifyDate");
            }
        }
        private global::System.DateTime _LastModifyDate;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="CTM101")]
    [Serializable()]
    public partial class CTM101 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String Section
        {
            get
            {
                return _Section;
            }
            set
            {
                if (_Section != value)
                {
                    ReportPropertyChanging("Section");
                    _Section = StructuralObject.SetValidValue(value, false, "Section");
                    ReportPropertyChanged("Section");
                }
            }
        }
        private global::System.String _Section;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String Key
        {
            get
            {
                return _Key;
            }
            set
            {
                if (_Key != value)
                {
                    ReportPropertyChanging("Key");
                    _Key = StructuralObject.SetValidValue(value, false, "Key");
                    ReportPropertyChanged("Key");
                }
            }
        }
        private global::System.String _Key;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Value
        {
            get
            {
                return _Value;
            }
            set
            {
                ReportPropertyChanging("Value");
                _Value = StructuralObject.SetValidValue(value, true, "Value");
                ReportPropertyChanged("Value");
            }
        }
        private global::System.String _Value;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LastModifyUser
        {
            get
            {
                return _LastModifyUser;
            }
            set
            {
                ReportPropertyChanging("LastModifyUser");
                _LastModifyUser = StructuralObject.SetValidValue(value, true, "LastModifyUser");
                ReportPropertyChanged("LastModifyUser");
            }
        }
        private global::System.String _LastModifyUser;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime LastModifyDate
        {
            get
            {
                return _LastModifyDate;
            }
            set
            {
                ReportPropertyChanging("LastModifyDate");
                _LastModifyDate = StructuralObject.SetValidValue(value, "LastModifyDate");
                ReportPropertyChanged("LastModifyDate");
            }
        }
        private global::System.DateTime _LastModifyDate;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="CTM102")]
    [Serializable()]
    public partial class CTM102 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 UserID
        {
            get
            {
                return _UserID;
            }
            set
            {
                if (_UserID != value)
                {
                    ReportPropertyChanging("UserID");
                    _UserID = StructuralObject.SetValidValue(value, "UserID");
                    ReportPropertyChanged("UserID");
                }
            }
        }
        private global::System.Int32 _UserID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                ReportPropertyChanging("UserName");
                _UserName = StructuralObject.SetValidValue(value, true, "UserName");
                ReportPropertyChanged("UserName");
            }
        }
        private global::System.String _UserName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte Authority
        {
            get
            {
                return _Authority;
            }
            set
            {
                ReportPropertyChanging("Authority");
                _Authority = StructuralObject.SetValidValue(value, "Authority");
                ReportPropertyChanged("Authority");
            }
        }
        private global::System.Byte _Authority;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime ConnectDateTime
        {
            get
            {
                return _ConnectDateTime;
            }
            set
            {
                ReportPropertyChanging("ConnectDateTime");
                _ConnectDateTime = StructuralObject.SetValidValue(value, "ConnectDateTime");
                ReportPropertyChanged("ConnectDateTime");
            }
        }
        private global::System.DateTime _ConnectDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LastModifyUser
        {
            get
            {
                return _LastModifyUser;
            }
            set
            {
                ReportPropertyChanging("LastModifyUser");
                _LastModifyUser = StructuralObject.SetValidValue(value, true, "LastModifyUser");
                ReportPropertyChanged("LastModifyUser");
            }
        }
        private global::System.String _LastModifyUser;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime LastModifyDate
        {
            get
            {
                return _LastModifyDate;
            }
            set
            {
                ReportPropertyChanging("LastModifyDate");
                _LastModifyDate = StructuralObject.SetValidValue(value, "LastModifyDate");
                ReportPropertyChanged("LastModifyDate");
            }
        }
        private global::System.DateTime _LastModifyDate;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="CTM103")]
    [Serializable()]
    public partial class CTM103 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 UseGroupID
        {
            get
            {
                return _UseGroupID;
            }
            set
            {
                if (_UseGroupID != value)
                {
                    ReportPropertyChanging("UseGroupID");
                    _UseGroupID = StructuralObject.SetValidValue(value, "UseGroupID");
                    ReportPropertyChanged("UseGroupID");
                }
            }
        }
        private global::System.Int32 _UseGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UseGroupName
        {
            get
            {
                return _UseGroupName;
            }
            set
            {
                ReportPropertyChanging("UseGroupName");
                _UseGroupName = StructuralObject.SetValidValue(value, true, "UseGroupName");
                ReportPropertyChanged("UseGroupName");
            }
        }
        private global::System.String _UseGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LastModifyUser
        {
            get
            {
                return _LastModifyUser;
            }
            set
            {
                ReportPropertyChanging("LastModifyUser");
                _LastModifyUser = StructuralObject.SetValidValue(value, true, "LastModifyUser");
                ReportPropertyChanged("LastModifyUser");
            }
        }
        private global::System.String _LastModifyUser;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime LastModifyDate
        {
            get
            {
                return _LastModifyDate;
            }
            set
            {
                ReportPropertyChanging("LastModifyDate");
                _LastModifyDate = StructuralObject.SetValidValue(value, "LastModifyDate");
                ReportPropertyChanged("LastModifyDate");
            }
        }
        private global::System.DateTime _LastModifyDate;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="CTM104")]
    [Serializable()]
    public partial class CTM104 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 PlaceGroupID
        {
            get
            {
                return _PlaceGroupID;
            }
            set
            {
                if (_PlaceGroupID != value)
                {
                    ReportPropertyChanging("PlaceGroupID");
                    _PlaceGroupID = StructuralObject.SetValidValue(value, "PlaceGroupID");
                    ReportPropertyChanged("PlaceGroupID");
                }
            }
        }
        private global::System.Int32 _PlaceGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PlaceGroupName
        {
            get
            {
                return _PlaceGroupName;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupName");
                _PlaceGroupName = StructuralObject.SetValidValue(value, true, "PlaceGroupName");
                ReportPropertyChanged("PlaceGroupName");
            }
        }
        private global::System.String _PlaceGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LastModifyUser
        {
            get
            {
                return _LastModifyUser;
            }
            set
            {
                ReportPropertyChanging("LastModifyUser");
                _LastModifyUser = StructuralObject.SetValidValue(value, true, "LastModifyUser");
                ReportPropertyChanged("LastModifyUser");
            }
        }
        private global::System.String _LastModifyUser;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime LastModifyDate
        {
            get
            {
                return _LastModifyDate;
            }
            set
            {
                ReportPropertyChanging("LastModifyDate");
                _LastModifyDate = StructuralObject.SetValidValue(value, "LastModifyDate");
                ReportPropertyChanged("LastModifyDate");
            }
        }
        private global::System.DateTime _LastModifyDate;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="CTM105")]
    [Serializable()]
    public partial class CTM105 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LastModifyUser
        {
            get
            {
                return _LastModifyUser;
            }
            set
            {
                ReportPropertyChanging("LastModifyUser");
                _LastModifyUser = StructuralObject.SetValidValue(value, true, "LastModifyUser");
                ReportPropertyChanged("LastModifyUser");
            }
        }
        private global::System.String _LastModifyUser;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime LastModifyDate
        {
            get
            {
                return _LastModifyDate;
            }
            set
            {
                ReportPropertyChanging("LastModifyDate");
                _LastModifyDate = StructuralObject.SetValidValue(value, "LastModifyDate");
                ReportPropertyChanged("LastModifyDate");
            }
        }
        private global::System.DateTime _LastModifyDate;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="CTM106")]
    [Serializable()]
    public partial class CTM106 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String Key
        {
            get
            {
                return _Key;
            }
            set
            {
                if (_Key != value)
                {
                    ReportPropertyChanging("Key");
                    _Key = StructuralObject.SetValidValue(value, false, "Key");
                    ReportPropertyChanged("Key");
                }
            }
        }
        private global::System.String _Key;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int16 Count
        {
            get
            {
                return _Count;
            }
            set
            {
                ReportPropertyChanging("Count");
                _Count = StructuralObject.SetValidValue(value, "Count");
                ReportPropertyChanged("Count");
            }
        }
        private global::System.Int16 _Count;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte Flag
        {
            get
            {
                return _Flag;
            }
            set
            {
                ReportPropertyChanging("Flag");
                _Flag = StructuralObject.SetValidValue(value, "Flag");
                ReportPropertyChanged("Flag");
            }
        }
        private global::System.Byte _Flag;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime RegistrationDate
        {
            get
            {
                return _RegistrationDate;
            }
            set
            {
                ReportPropertyChanging("RegistrationDate");
                _RegistrationDate = StructuralObject.SetValidValue(value, "RegistrationDate");
                ReportPropertyChanged("RegistrationDate");
            }
        }
        private global::System.DateTime _RegistrationDate;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LastModifyUser
        {
            get
            {
                return _LastModifyUser;
            }
            set
            {
                ReportPropertyChanging("LastModifyUser");
                _LastModifyUser = StructuralObject.SetValidValue(value, true, "LastModifyUser");
                ReportPropertyChanged("LastModifyUser");
            }
        }
        private global::System.String _LastModifyUser;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime LastModifyDate
        {
            get
            {
                return _LastModifyDate;
            }
            set
            {
                ReportPropertyChanging("LastModifyDate");
                _LastModifyDate = StructuralObject.SetValidValue(value, "LastModifyDate");
                ReportPropertyChanged("LastModifyDate");
            }
        }
        private global::System.DateTime _LastModifyDate;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="CTM201")]
    [Serializable()]
    public partial class CTM201 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceName
        {
            get
            {
                return _DeviceName;
            }
            set
            {
                ReportPropertyChanging("DeviceName");
                _DeviceName = StructuralObject.SetValidValue(value, true, "DeviceName");
                ReportPropertyChanged("DeviceName");
            }
        }
        private global::System.String _DeviceName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                ReportPropertyChanging("SerialNo");
                _SerialNo = StructuralObject.SetValidValue(value, true, "SerialNo");
                ReportPropertyChanged("SerialNo");
            }
        }
        private global::System.String _SerialNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                ReportPropertyChanging("Comment");
                _Comment = StructuralObject.SetValidValue(value, true, "Comment");
                ReportPropertyChanged("Comment");
            }
        }
        private global::System.String _Comment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 PlaceGroupID
        {
            get
            {
                return _PlaceGroupID;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupID");
                _PlaceGroupID = StructuralObject.SetValidValue(value, "PlaceGroupID");
                ReportPropertyChanged("PlaceGroupID");
            }
        }
        private global::System.Int32 _PlaceGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 UseGroupID
        {
            get
            {
                return _UseGroupID;
            }
            set
            {
                ReportPropertyChanging("UseGroupID");
                _UseGroupID = StructuralObject.SetValidValue(value, "UseGroupID");
                ReportPropertyChanged("UseGroupID");
            }
        }
        private global::System.Int32 _UseGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 ModelID
        {
            get
            {
                return _ModelID;
            }
            set
            {
                ReportPropertyChanging("ModelID");
                _ModelID = StructuralObject.SetValidValue(value, "ModelID");
                ReportPropertyChanged("ModelID");
            }
        }
        private global::System.Int32 _ModelID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean ManagedFlag
        {
            get
            {
                return _ManagedFlag;
            }
            set
            {
                ReportPropertyChanging("ManagedFlag");
                _ManagedFlag = StructuralObject.SetValidValue(value, "ManagedFlag");
                ReportPropertyChanged("ManagedFlag");
            }
        }
        private global::System.Boolean _ManagedFlag;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte WLANDHCP
        {
            get
            {
                return _WLANDHCP;
            }
            set
            {
                ReportPropertyChanging("WLANDHCP");
                _WLANDHCP = StructuralObject.SetValidValue(value, "WLANDHCP");
                ReportPropertyChanged("WLANDHCP");
            }
        }
        private global::System.Byte _WLANDHCP;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WLANIPAddress
        {
            get
            {
                return _WLANIPAddress;
            }
            set
            {
                ReportPropertyChanging("WLANIPAddress");
                _WLANIPAddress = StructuralObject.SetValidValue(value, true, "WLANIPAddress");
                ReportPropertyChanged("WLANIPAddress");
            }
        }
        private global::System.String _WLANIPAddress;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WLANSubnetMask
        {
            get
            {
                return _WLANSubnetMask;
            }
            set
            {
                ReportPropertyChanging("WLANSubnetMask");
                _WLANSubnetMask = StructuralObject.SetValidValue(value, true, "WLANSubnetMask");
                ReportPropertyChanged("WLANSubnetMask");
            }
        }
        private global::System.String _WLANSubnetMask;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WLANGateway
        {
            get
            {
                return _WLANGateway;
            }
            set
            {
                ReportPropertyChanging("WLANGateway");
                _WLANGateway = StructuralObject.SetValidValue(value, true, "WLANGateway");
                ReportPropertyChanged("WLANGateway");
            }
        }
        private global::System.String _WLANGateway;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WLANDNS1
        {
            get
            {
                return _WLANDNS1;
            }
            set
            {
                ReportPropertyChanging("WLANDNS1");
                _WLANDNS1 = StructuralObject.SetValidValue(value, true, "WLANDNS1");
                ReportPropertyChanged("WLANDNS1");
            }
        }
        private global::System.String _WLANDNS1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WLANDNS2
        {
            get
            {
                return _WLANDNS2;
            }
            set
            {
                ReportPropertyChanging("WLANDNS2");
                _WLANDNS2 = StructuralObject.SetValidValue(value, true, "WLANDNS2");
                ReportPropertyChanged("WLANDNS2");
            }
        }
        private global::System.String _WLANDNS2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WLANWINS1
        {
            get
            {
                return _WLANWINS1;
            }
            set
            {
                ReportPropertyChanging("WLANWINS1");
                _WLANWINS1 = StructuralObject.SetValidValue(value, true, "WLANWINS1");
                ReportPropertyChanged("WLANWINS1");
            }
        }
        private global::System.String _WLANWINS1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WLANWINS2
        {
            get
            {
                return _WLANWINS2;
            }
            set
            {
                ReportPropertyChanging("WLANWINS2");
                _WLANWINS2 = StructuralObject.SetValidValue(value, true, "WLANWINS2");
                ReportPropertyChanged("WLANWINS2");
            }
        }
        private global::System.String _WLANWINS2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte WLANPower
        {
            get
            {
                return _WLANPower;
            }
            set
            {
                ReportPropertyChanging("WLANPower");
                _WLANPower = StructuralObject.SetValidValue(value, "WLANPower");
                ReportPropertyChanged("WLANPower");
            }
        }
        private global::System.Byte _WLANPower;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte OpPowerSave
        {
            get
            {
                return _OpPowerSave;
            }
            set
            {
                ReportPropertyChanging("OpPowerSave");
                _OpPowerSave = StructuralObject.SetValidValue(value, "OpPowerSave");
                ReportPropertyChanged("OpPowerSave");
            }
        }
        private global::System.Byte _OpPowerSave;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String OpBand
        {
            get
            {
                return _OpBand;
            }
            set
            {
                ReportPropertyChanging("OpBand");
                _OpBand = StructuralObject.SetValidValue(value, true, "OpBand");
                ReportPropertyChanged("OpBand");
            }
        }
        private global::System.String _OpBand;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int16 OpRSSILevel
        {
            get
            {
                return _OpRSSILevel;
            }
            set
            {
                ReportPropertyChanging("OpRSSILevel");
                _OpRSSILevel = StructuralObject.SetValidValue(value, "OpRSSILevel");
                ReportPropertyChanged("OpRSSILevel");
            }
        }
        private global::System.Int16 _OpRSSILevel;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String OpChannel11bgn
        {
            get
            {
                return _OpChannel11bgn;
            }
            set
            {
                ReportPropertyChanging("OpChannel11bgn");
                _OpChannel11bgn = StructuralObject.SetValidValue(value, true, "OpChannel11bgn");
                ReportPropertyChanged("OpChannel11bgn");
            }
        }
        private global::System.String _OpChannel11bgn;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String OpChannel11a
        {
            get
            {
                return _OpChannel11a;
            }
            set
            {
                ReportPropertyChanging("OpChannel11a");
                _OpChannel11a = StructuralObject.SetValidValue(value, true, "OpChannel11a");
                ReportPropertyChanged("OpChannel11a");
            }
        }
        private global::System.String _OpChannel11a;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int16 OpScanWaitTime
        {
            get
            {
                return _OpScanWaitTime;
            }
            set
            {
                ReportPropertyChanging("OpScanWaitTime");
                _OpScanWaitTime = StructuralObject.SetValidValue(value, "OpScanWaitTime");
                ReportPropertyChanged("OpScanWaitTime");
            }
        }
        private global::System.Int16 _OpScanWaitTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte OpRAvailableTime
        {
            get
            {
                return _OpRAvailableTime;
            }
            set
            {
                ReportPropertyChanging("OpRAvailableTime");
                _OpRAvailableTime = StructuralObject.SetValidValue(value, "OpRAvailableTime");
                ReportPropertyChanged("OpRAvailableTime");
            }
        }
        private global::System.Byte _OpRAvailableTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte OpRRSSISpan
        {
            get
            {
                return _OpRRSSISpan;
            }
            set
            {
                ReportPropertyChanging("OpRRSSISpan");
                _OpRRSSISpan = StructuralObject.SetValidValue(value, "OpRRSSISpan");
                ReportPropertyChanged("OpRRSSISpan");
            }
        }
        private global::System.Byte _OpRRSSISpan;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte LANDHCP
        {
            get
            {
                return _LANDHCP;
            }
            set
            {
                ReportPropertyChanging("LANDHCP");
                _LANDHCP = StructuralObject.SetValidValue(value, "LANDHCP");
                ReportPropertyChanged("LANDHCP");
            }
        }
        private global::System.Byte _LANDHCP;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LANIPAddress
        {
            get
            {
                return _LANIPAddress;
            }
            set
            {
                ReportPropertyChanging("LANIPAddress");
                _LANIPAddress = StructuralObject.SetValidValue(value, true, "LANIPAddress");
                ReportPropertyChanged("LANIPAddress");
            }
        }
        private global::System.String _LANIPAddress;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LANSubnetMask
        {
            get
            {
                return _LANSubnetMask;
            }
            set
            {
                ReportPropertyChanging("LANSubnetMask");
                _LANSubnetMask = StructuralObject.SetValidValue(value, true, "LANSubnetMask");
                ReportPropertyChanged("LANSubnetMask");
            }
        }
        private global::System.String _LANSubnetMask;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LANGateway
        {
            get
            {
                return _LANGateway;
            }
            set
            {
                ReportPropertyChanging("LANGateway");
                _LANGateway = StructuralObject.SetValidValue(value, true, "LANGateway");
                ReportPropertyChanged("LANGateway");
            }
        }
        private global::System.String _LANGateway;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LANDNS1
        {
            get
            {
                return _LANDNS1;
            }
            set
            {
                ReportPropertyChanging("LANDNS1");
                _LANDNS1 = StructuralObject.SetValidValue(value, true, "LANDNS1");
                ReportPropertyChanged("LANDNS1");
            }
        }
        private global::System.String _LANDNS1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LANDNS2
        {
            get
            {
                return _LANDNS2;
            }
            set
            {
                ReportPropertyChanging("LANDNS2");
                _LANDNS2 = StructuralObject.SetValidValue(value, true, "LANDNS2");
                ReportPropertyChanged("LANDNS2");
            }
        }
        private global::System.String _LANDNS2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LANWINS1
        {
            get
            {
                return _LANWINS1;
            }
            set
            {
                ReportPropertyChanging("LANWINS1");
                _LANWINS1 = StructuralObject.SetValidValue(value, true, "LANWINS1");
                ReportPropertyChanged("LANWINS1");
            }
        }
        private global::System.String _LANWINS1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LANWINS2
        {
            get
            {
                return _LANWINS2;
            }
            set
            {
                ReportPropertyChanging("LANWINS2");
                _LANWINS2 = StructuralObject.SetValidValue(value, true, "LANWINS2");
                ReportPropertyChanged("LANWINS2");
            }
        }
        private global::System.String _LANWINS2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WANRASEntryName
        {
            get
            {
                return _WANRASEntryName;
            }
            set
            {
                ReportPropertyChanging("WANRASEntryName");
                _WANRASEntryName = StructuralObject.SetValidValue(value, true, "WANRASEntryName");
                ReportPropertyChanged("WANRASEntryName");
            }
        }
        private global::System.String _WANRASEntryName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WANRASProvider
        {
            get
            {
                return _WANRASProvider;
            }
            set
            {
                ReportPropertyChanging("WANRASProvider");
                _WANRASProvider = StructuralObject.SetValidValue(value, true, "WANRASProvider");
                ReportPropertyChanged("WANRASProvider");
            }
        }
        private global::System.String _WANRASProvider;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WANRASUserName
        {
            get
            {
                return _WANRASUserName;
            }
            set
            {
                ReportPropertyChanging("WANRASUserName");
                _WANRASUserName = StructuralObject.SetValidValue(value, true, "WANRASUserName");
                ReportPropertyChanged("WANRASUserName");
            }
        }
        private global::System.String _WANRASUserName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WANRASPassword
        {
            get
            {
                return _WANRASPassword;
            }
            set
            {
                ReportPropertyChanging("WANRASPassword");
                _WANRASPassword = StructuralObject.SetValidValue(value, true, "WANRASPassword");
                ReportPropertyChanged("WANRASPassword");
            }
        }
        private global::System.String _WANRASPassword;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte WANRASAuth
        {
            get
            {
                return _WANRASAuth;
            }
            set
            {
                ReportPropertyChanging("WANRASAuth");
                _WANRASAuth = StructuralObject.SetValidValue(value, "WANRASAuth");
                ReportPropertyChanged("WANRASAuth");
            }
        }
        private global::System.Byte _WANRASAuth;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String AssetMgtNo
        {
            get
            {
                return _AssetMgtNo;
            }
            set
            {
                ReportPropertyChanging("AssetMgtNo");
                _AssetMgtNo = StructuralObject.SetValidValue(value, true, "AssetMgtNo");
                ReportPropertyChanged("AssetMgtNo");
            }
        }
        private global::System.String _AssetMgtNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String IntroForm
        {
            get
            {
                return _IntroForm;
            }
            set
            {
                ReportPropertyChanging("IntroForm");
                _IntroForm = StructuralObject.SetValidValue(value, true, "IntroForm");
                ReportPropertyChanged("IntroForm");
            }
        }
        private global::System.String _IntroForm;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Deadline
        {
            get
            {
                return _Deadline;
            }
            set
            {
                ReportPropertyChanging("Deadline");
                _Deadline = StructuralObject.SetValidValue(value, true, "Deadline");
                ReportPropertyChanged("Deadline");
            }
        }
        private global::System.String _Deadline;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Purchase
        {
            get
            {
                return _Purchase;
            }
            set
            {
                ReportPropertyChanging("Purchase");
                _Purchase = StructuralObject.SetValidValue(value, true, "Purchase");
                ReportPropertyChanged("Purchase");
            }
        }
        private global::System.String _Purchase;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Destination
        {
            get
            {
                return _Destination;
            }
            set
            {
                ReportPropertyChanging("Destination");
                _Destination = StructuralObject.SetValidValue(value, true, "Destination");
                ReportPropertyChanged("Destination");
            }
        }
        private global::System.String _Destination;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String MgtDept1
        {
            get
            {
                return _MgtDept1;
            }
            set
            {
                ReportPropertyChanging("MgtDept1");
                _MgtDept1 = StructuralObject.SetValidValue(value, true, "MgtDept1");
                ReportPropertyChanged("MgtDept1");
            }
        }
        private global::System.String _MgtDept1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String MgtDept2
        {
            get
            {
                return _MgtDept2;
            }
            set
            {
                ReportPropertyChanging("MgtDept2");
                _MgtDept2 = StructuralObject.SetValidValue(value, true, "MgtDept2");
                ReportPropertyChanged("MgtDept2");
            }
        }
        private global::System.String _MgtDept2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String MgtUserName
        {
            get
            {
                return _MgtUserName;
            }
            set
            {
                ReportPropertyChanging("MgtUserName");
                _MgtUserName = StructuralObject.SetValidValue(value, true, "MgtUserName");
                ReportPropertyChanged("MgtUserName");
            }
        }
        private global::System.String _MgtUserName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String IntroDate
        {
            get
            {
                return _IntroDate;
            }
            set
            {
                ReportPropertyChanging("IntroDate");
                _IntroDate = StructuralObject.SetValidValue(value, true, "IntroDate");
                ReportPropertyChanged("IntroDate");
            }
        }
        private global::System.String _IntroDate;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UpdateDate
        {
            get
            {
                return _UpdateDate;
            }
            set
            {
                ReportPropertyChanging("UpdateDate");
                _UpdateDate = StructuralObject.SetValidValue(value, true, "UpdateDate");
                ReportPropertyChanged("UpdateDate");
            }
        }
        private global::System.String _UpdateDate;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID1Name
        {
            get
            {
                return _SSID1Name;
            }
            set
            {
                ReportPropertyChanging("SSID1Name");
                _SSID1Name = StructuralObject.SetValidValue(value, true, "SSID1Name");
                ReportPropertyChanged("SSID1Name");
            }
        }
        private global::System.String _SSID1Name;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID1Encryption
        {
            get
            {
                return _SSID1Encryption;
            }
            set
            {
                ReportPropertyChanging("SSID1Encryption");
                _SSID1Encryption = StructuralObject.SetValidValue(value, "SSID1Encryption");
                ReportPropertyChanged("SSID1Encryption");
            }
        }
        private global::System.Byte _SSID1Encryption;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID1EncryptSys
        {
            get
            {
                return _SSID1EncryptSys;
            }
            set
            {
                ReportPropertyChanging("SSID1EncryptSys");
                _SSID1EncryptSys = StructuralObject.SetValidValue(value, "SSID1EncryptSys");
                ReportPropertyChanged("SSID1EncryptSys");
            }
        }
        private global::System.Byte _SSID1EncryptSys;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID1WEPKeyLen
        {
            get
            {
                return _SSID1WEPKeyLen;
            }
            set
            {
                ReportPropertyChanging("SSID1WEPKeyLen");
                _SSID1WEPKeyLen = StructuralObject.SetValidValue(value, "SSID1WEPKeyLen");
                ReportPropertyChanged("SSID1WEPKeyLen");
            }
        }
        private global::System.Byte _SSID1WEPKeyLen;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID1WEPKey
        {
            get
            {
                return _SSID1WEPKey;
            }
            set
            {
                ReportPropertyChanging("SSID1WEPKey");
                _SSID1WEPKey = StructuralObject.SetValidValue(value, true, "SSID1WEPKey");
                ReportPropertyChanged("SSID1WEPKey");
            }
        }
        private global::System.String _SSID1WEPKey;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID1WEPKeyIdx
        {
            get
            {
                return _SSID1WEPKeyIdx;
            }
            set
            {
                ReportPropertyChanging("SSID1WEPKeyIdx");
                _SSID1WEPKeyIdx = StructuralObject.SetValidValue(value, "SSID1WEPKeyIdx");
                ReportPropertyChanged("SSID1WEPKeyIdx");
            }
        }
        private global::System.Byte _SSID1WEPKeyIdx;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID1PSKKey
        {
            get
            {
                return _SSID1PSKKey;
            }
            set
            {
                ReportPropertyChanging("SSID1PSKKey");
                _SSID1PSKKey = StructuralObject.SetValidValue(value, true, "SSID1PSKKey");
                ReportPropertyChanged("SSID1PSKKey");
            }
        }
        private global::System.String _SSID1PSKKey;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID1PEAPUName
        {
            get
            {
                return _SSID1PEAPUName;
            }
            set
            {
                ReportPropertyChanging("SSID1PEAPUName");
                _SSID1PEAPUName = StructuralObject.SetValidValue(value, true, "SSID1PEAPUName");
                ReportPropertyChanged("SSID1PEAPUName");
            }
        }
        private global::System.String _SSID1PEAPUName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID1PEAPPWD
        {
            get
            {
                return _SSID1PEAPPWD;
            }
            set
            {
                ReportPropertyChanging("SSID1PEAPPWD");
                _SSID1PEAPPWD = StructuralObject.SetValidValue(value, true, "SSID1PEAPPWD");
                ReportPropertyChanged("SSID1PEAPPWD");
            }
        }
        private global::System.String _SSID1PEAPPWD;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID1PEAPDom
        {
            get
            {
                return _SSID1PEAPDom;
            }
            set
            {
                ReportPropertyChanging("SSID1PEAPDom");
                _SSID1PEAPDom = StructuralObject.SetValidValue(value, true, "SSID1PEAPDom");
                ReportPropertyChanged("SSID1PEAPDom");
            }
        }
        private global::System.String _SSID1PEAPDom;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID1PEAPSvCer
        {
            get
            {
                return _SSID1PEAPSvCer;
            }
            set
            {
                ReportPropertyChanging("SSID1PEAPSvCer");
                _SSID1PEAPSvCer = StructuralObject.SetValidValue(value, "SSID1PEAPSvCer");
                ReportPropertyChanged("SSID1PEAPSvCer");
            }
        }
        private global::System.Byte _SSID1PEAPSvCer;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID1EAPTLSUName
        {
            get
            {
                return _SSID1EAPTLSUName;
            }
            set
            {
                ReportPropertyChanging("SSID1EAPTLSUName");
                _SSID1EAPTLSUName = StructuralObject.SetValidValue(value, true, "SSID1EAPTLSUName");
                ReportPropertyChanged("SSID1EAPTLSUName");
            }
        }
        private global::System.String _SSID1EAPTLSUName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID1EAPTLSCer
        {
            get
            {
                return _SSID1EAPTLSCer;
            }
            set
            {
                ReportPropertyChanging("SSID1EAPTLSCer");
                _SSID1EAPTLSCer = StructuralObject.SetValidValue(value, true, "SSID1EAPTLSCer");
                ReportPropertyChanged("SSID1EAPTLSCer");
            }
        }
        private global::System.String _SSID1EAPTLSCer;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID1EAPTLSDom
        {
            get
            {
                return _SSID1EAPTLSDom;
            }
            set
            {
                ReportPropertyChanging("SSID1EAPTLSDom");
                _SSID1EAPTLSDom = StructuralObject.SetValidValue(value, true, "SSID1EAPTLSDom");
                ReportPropertyChanged("SSID1EAPTLSDom");
            }
        }
        private global::System.String _SSID1EAPTLSDom;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID1EAPTLSSvCer
        {
            get
            {
                return _SSID1EAPTLSSvCer;
            }
            set
            {
                ReportPropertyChanging("SSID1EAPTLSSvCer");
                _SSID1EAPTLSSvCer = StructuralObject.SetValidValue(value, "SSID1EAPTLSSvCer");
                ReportPropertyChanged("SSID1EAPTLSSvCer");
            }
        }
        private global::System.Byte _SSID1EAPTLSSvCer;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID1EAPANName
        {
            get
            {
                return _SSID1EAPANName;
            }
            set
            {
                ReportPropertyChanging("SSID1EAPANName");
                _SSID1EAPANName = StructuralObject.SetValidValue(value, true, "SSID1EAPANName");
                ReportPropertyChanged("SSID1EAPANName");
            }
        }
        private global::System.String _SSID1EAPANName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID1EAPTNLPac
        {
            get
            {
                return _SSID1EAPTNLPac;
            }
            set
            {
                ReportPropertyChanging("SSID1EAPTNLPac");
                _SSID1EAPTNLPac = StructuralObject.SetValidValue(value, true, "SSID1EAPTNLPac");
                ReportPropertyChanged("SSID1EAPTNLPac");
            }
        }
        private global::System.String _SSID1EAPTNLPac;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID1EAPMCHPac
        {
            get
            {
                return _SSID1EAPMCHPac;
            }
            set
            {
                ReportPropertyChanging("SSID1EAPMCHPac");
                _SSID1EAPMCHPac = StructuralObject.SetValidValue(value, true, "SSID1EAPMCHPac");
                ReportPropertyChanged("SSID1EAPMCHPac");
            }
        }
        private global::System.String _SSID1EAPMCHPac;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID1EAPProv
        {
            get
            {
                return _SSID1EAPProv;
            }
            set
            {
                ReportPropertyChanging("SSID1EAPProv");
                _SSID1EAPProv = StructuralObject.SetValidValue(value, "SSID1EAPProv");
                ReportPropertyChanged("SSID1EAPProv");
            }
        }
        private global::System.Byte _SSID1EAPProv;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID2Name
        {
            get
            {
                return _SSID2Name;
            }
            set
            {
                ReportPropertyChanging("SSID2Name");
                _SSID2Name = StructuralObject.SetValidValue(value, true, "SSID2Name");
                ReportPropertyChanged("SSID2Name");
            }
        }
        private global::System.String _SSID2Name;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID2Encryption
        {
            get
            {
                return _SSID2Encryption;
            }
            set
            {
                ReportPropertyChanging("SSID2Encryption");
                _SSID2Encryption = StructuralObject.SetValidValue(value, "SSID2Encryption");
                ReportPropertyChanged("SSID2Encryption");
            }
        }
        private global::System.Byte _SSID2Encryption;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID2EncryptSys
        {
            get
            {
                return _SSID2EncryptSys;
            }
            set
            {
                ReportPropertyChanging("SSID2EncryptSys");
                _SSID2EncryptSys = StructuralObject.SetValidValue(value, "SSID2EncryptSys");
                ReportPropertyChanged("SSID2EncryptSys");
            }
        }
        private global::System.Byte _SSID2EncryptSys;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID2WEPKeyLen
        {
            get
            {
                return _SSID2WEPKeyLen;
            }
            set
            {
                ReportPropertyChanging("SSID2WEPKeyLen");
                _SSID2WEPKeyLen = StructuralObject.SetValidValue(value, "SSID2WEPKeyLen");
                ReportPropertyChanged("SSID2WEPKeyLen");
            }
        }
        private global::System.Byte _SSID2WEPKeyLen;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID2WEPKey
        {
            get
            {
                return _SSID2WEPKey;
            }
            set
            {
                ReportPropertyChanging("SSID2WEPKey");
                _SSID2WEPKey = StructuralObject.SetValidValue(value, true, "SSID2WEPKey");
                ReportPropertyChanged("SSID2WEPKey");
            }
        }
        private global::System.String _SSID2WEPKey;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID2WEPKeyIdx
        {
            get
            {
                return _SSID2WEPKeyIdx;
            }
            set
            {
                ReportPropertyChanging("SSID2WEPKeyIdx");
                _SSID2WEPKeyIdx = StructuralObject.SetValidValue(value, "SSID2WEPKeyIdx");
                ReportPropertyChanged("SSID2WEPKeyIdx");
            }
        }
        private global::System.Byte _SSID2WEPKeyIdx;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID2PSKKey
        {
            get
            {
                return _SSID2PSKKey;
            }
            set
            {
                ReportPropertyChanging("SSID2PSKKey");
                _SSID2PSKKey = StructuralObject.SetValidValue(value, true, "SSID2PSKKey");
                ReportPropertyChanged("SSID2PSKKey");
            }
        }
        private global::System.String _SSID2PSKKey;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID2PEAPUName
        {
            get
            {
                return _SSID2PEAPUName;
            }
            set
            {
                ReportPropertyChanging("SSID2PEAPUName");
                _SSID2PEAPUName = StructuralObject.SetValidValue(value, true, "SSID2PEAPUName");
                ReportPropertyChanged("SSID2PEAPUName");
            }
        }
        private global::System.String _SSID2PEAPUName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID2PEAPPWD
        {
            get
            {
                return _SSID2PEAPPWD;
            }
            set
            {
                ReportPropertyChanging("SSID2PEAPPWD");
                _SSID2PEAPPWD = StructuralObject.SetValidValue(value, true, "SSID2PEAPPWD");
                ReportPropertyChanged("SSID2PEAPPWD");
            }
        }
        private global::System.String _SSID2PEAPPWD;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID2PEAPDom
        {
            get
            {
                return _SSID2PEAPDom;
            }
            set
            {
                ReportPropertyChanging("SSID2PEAPDom");
                _SSID2PEAPDom = StructuralObject.SetValidValue(value, true, "SSID2PEAPDom");
                ReportPropertyChanged("SSID2PEAPDom");
            }
        }
        private global::System.String _SSID2PEAPDom;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID2PEAPSvCer
        {
            get
            {
                return _SSID2PEAPSvCer;
            }
            set
            {
                ReportPropertyChanging("SSID2PEAPSvCer");
                _SSID2PEAPSvCer = StructuralObject.SetValidValue(value, "SSID2PEAPSvCer");
                ReportPropertyChanged("SSID2PEAPSvCer");
            }
        }
        private global::System.Byte _SSID2PEAPSvCer;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID2EAPTLSUName
        {
            get
            {
                return _SSID2EAPTLSUName;
            }
            set
            {
                ReportPropertyChanging("SSID2EAPTLSUName");
                _SSID2EAPTLSUName = StructuralObject.SetValidValue(value, true, "SSID2EAPTLSUName");
                ReportPropertyChanged("SSID2EAPTLSUName");
            }
        }
        private global::System.String _SSID2EAPTLSUName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID2EAPTLSCer
        {
            get
            {
                return _SSID2EAPTLSCer;
            }
            set
            {
                ReportPropertyChanging("SSID2EAPTLSCer");
                _SSID2EAPTLSCer = StructuralObject.SetValidValue(value, true, "SSID2EAPTLSCer");
                ReportPropertyChanged("SSID2EAPTLSCer");
            }
        }
        private global::System.String _SSID2EAPTLSCer;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID2EAPTLSDom
        {
            get
            {
                return _SSID2EAPTLSDom;
            }
            set
            {
                ReportPropertyChanging("SSID2EAPTLSDom");
                _SSID2EAPTLSDom = StructuralObject.SetValidValue(value, true, "SSID2EAPTLSDom");
                ReportPropertyChanged("SSID2EAPTLSDom");
            }
        }
        private global::System.String _SSID2EAPTLSDom;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID2EAPTLSSvCer
        {
            get
            {
                return _SSID2EAPTLSSvCer;
            }
            set
            {
                ReportPropertyChanging("SSID2EAPTLSSvCer");
                _SSID2EAPTLSSvCer = StructuralObject.SetValidValue(value, "SSID2EAPTLSSvCer");
                ReportPropertyChanged("SSID2EAPTLSSvCer");
            }
        }
        private global::System.Byte _SSID2EAPTLSSvCer;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID2EAPANName
        {
            get
            {
                return _SSID2EAPANName;
            }
            set
            {
                ReportPropertyChanging("SSID2EAPANName");
                _SSID2EAPANName = StructuralObject.SetValidValue(value, true, "SSID2EAPANName");
                ReportPropertyChanged("SSID2EAPANName");
            }
        }
        private global::System.String _SSID2EAPANName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID2EAPTNLPac
        {
            get
            {
                return _SSID2EAPTNLPac;
            }
            set
            {
                ReportPropertyChanging("SSID2EAPTNLPac");
                _SSID2EAPTNLPac = StructuralObject.SetValidValue(value, true, "SSID2EAPTNLPac");
                ReportPropertyChanged("SSID2EAPTNLPac");
            }
        }
        private global::System.String _SSID2EAPTNLPac;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID2EAPMCHPac
        {
            get
            {
                return _SSID2EAPMCHPac;
            }
            set
            {
                ReportPropertyChanging("SSID2EAPMCHPac");
                _SSID2EAPMCHPac = StructuralObject.SetValidValue(value, true, "SSID2EAPMCHPac");
                ReportPropertyChanged("SSID2EAPMCHPac");
            }
        }
        private global::System.String _SSID2EAPMCHPac;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID2EAPProv
        {
            get
            {
                return _SSID2EAPProv;
            }
            set
            {
                ReportPropertyChanging("SSID2EAPProv");
                _SSID2EAPProv = StructuralObject.SetValidValue(value, "SSID2EAPProv");
                ReportPropertyChanged("SSID2EAPProv");
            }
        }
        private global::System.Byte _SSID2EAPProv;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID3Name
        {
            get
            {
                return _SSID3Name;
            }
            set
            {
                ReportPropertyChanging("SSID3Name");
                _SSID3Name = StructuralObject.SetValidValue(value, true, "SSID3Name");
                ReportPropertyChanged("SSID3Name");
            }
        }
        private global::System.String _SSID3Name;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID3Encryption
        {
            get
            {
                return _SSID3Encryption;
            }
            set
            {
                ReportPropertyChanging("SSID3Encryption");
                _SSID3Encryption = StructuralObject.SetValidValue(value, "SSID3Encryption");
                ReportPropertyChanged("SSID3Encryption");
            }
        }
        private global::System.Byte _SSID3Encryption;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID3EncryptSys
        {
            get
            {
                return _SSID3EncryptSys;
            }
            set
            {
                ReportPropertyChanging("SSID3EncryptSys");
                _SSID3EncryptSys = StructuralObject.SetValidValue(value, "SSID3EncryptSys");
                ReportPropertyChanged("SSID3EncryptSys");
            }
        }
        private global::System.Byte _SSID3EncryptSys;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID3WEPKeyLen
        {
            get
            {
                return _SSID3WEPKeyLen;
            }
            set
            {
                ReportPropertyChanging("SSID3WEPKeyLen");
                _SSID3WEPKeyLen = StructuralObject.SetValidValue(value, "SSID3WEPKeyLen");
                ReportPropertyChanged("SSID3WEPKeyLen");
            }
        }
        private global::System.Byte _SSID3WEPKeyLen;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID3WEPKey
        {
            get
            {
                return _SSID3WEPKey;
            }
            set
            {
                ReportPropertyChanging("SSID3WEPKey");
                _SSID3WEPKey = StructuralObject.SetValidValue(value, true, "SSID3WEPKey");
                ReportPropertyChanged("SSID3WEPKey");
            }
        }
        private global::System.String _SSID3WEPKey;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID3WEPKeyIdx
        {
            get
            {
                return _SSID3WEPKeyIdx;
            }
            set
            {
                ReportPropertyChanging("SSID3WEPKeyIdx");
                _SSID3WEPKeyIdx = StructuralObject.SetValidValue(value, "SSID3WEPKeyIdx");
                ReportPropertyChanged("SSID3WEPKeyIdx");
            }
        }
        private global::System.Byte _SSID3WEPKeyIdx;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID3PSKKey
        {
            get
            {
                return _SSID3PSKKey;
            }
            set
            {
                ReportPropertyChanging("SSID3PSKKey");
                _SSID3PSKKey = StructuralObject.SetValidValue(value, true, "SSID3PSKKey");
                ReportPropertyChanged("SSID3PSKKey");
            }
        }
        private global::System.String _SSID3PSKKey;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID3PEAPUName
        {
            get
            {
                return _SSID3PEAPUName;
            }
            set
            {
                ReportPropertyChanging("SSID3PEAPUName");
                _SSID3PEAPUName = StructuralObject.SetValidValue(value, true, "SSID3PEAPUName");
                ReportPropertyChanged("SSID3PEAPUName");
            }
        }
        private global::System.String _SSID3PEAPUName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID3PEAPPWD
        {
            get
            {
                return _SSID3PEAPPWD;
            }
            set
            {
                ReportPropertyChanging("SSID3PEAPPWD");
                _SSID3PEAPPWD = StructuralObject.SetValidValue(value, true, "SSID3PEAPPWD");
                ReportPropertyChanged("SSID3PEAPPWD");
            }
        }
        private global::System.String _SSID3PEAPPWD;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID3PEAPDom
        {
            get
            {
                return _SSID3PEAPDom;
            }
            set
            {
                ReportPropertyChanging("SSID3PEAPDom");
                _SSID3PEAPDom = StructuralObject.SetValidValue(value, true, "SSID3PEAPDom");
                ReportPropertyChanged("SSID3PEAPDom");
            }
        }
        private global::System.String _SSID3PEAPDom;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID3PEAPSvCer
        {
            get
            {
                return _SSID3PEAPSvCer;
            }
            set
            {
                ReportPropertyChanging("SSID3PEAPSvCer");
                _SSID3PEAPSvCer = StructuralObject.SetValidValue(value, "SSID3PEAPSvCer");
                ReportPropertyChanged("SSID3PEAPSvCer");
            }
        }
        private global::System.Byte _SSID3PEAPSvCer;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID3EAPTLSUName
        {
            get
            {
                return _SSID3EAPTLSUName;
            }
            set
            {
                ReportPropertyChanging("SSID3EAPTLSUName");
                _SSID3EAPTLSUName = StructuralObject.SetValidValue(value, true, "SSID3EAPTLSUName");
                ReportPropertyChanged("SSID3EAPTLSUName");
            }
        }
        private global::System.String _SSID3EAPTLSUName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID3EAPTLSCer
        {
            get
            {
                return _SSID3EAPTLSCer;
            }
            set
            {
                ReportPropertyChanging("SSID3EAPTLSCer");
                _SSID3EAPTLSCer = StructuralObject.SetValidValue(value, true, "SSID3EAPTLSCer");
                ReportPropertyChanged("SSID3EAPTLSCer");
            }
        }
        private global::System.String _SSID3EAPTLSCer;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID3EAPTLSDom
        {
            get
            {
                return _SSID3EAPTLSDom;
            }
            set
            {
                ReportPropertyChanging("SSID3EAPTLSDom");
                _SSID3EAPTLSDom = StructuralObject.SetValidValue(value, true, "SSID3EAPTLSDom");
                ReportPropertyChanged("SSID3EAPTLSDom");
            }
        }
        private global::System.String _SSID3EAPTLSDom;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID3EAPTLSSvCer
        {
            get
            {
                return _SSID3EAPTLSSvCer;
            }
            set
            {
                ReportPropertyChanging("SSID3EAPTLSSvCer");
                _SSID3EAPTLSSvCer = StructuralObject.SetValidValue(value, "SSID3EAPTLSSvCer");
                ReportPropertyChanged("SSID3EAPTLSSvCer");
            }
        }
        private global::System.Byte _SSID3EAPTLSSvCer;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID3EAPANName
        {
            get
            {
                return _SSID3EAPANName;
            }
            set
            {
                ReportPropertyChanging("SSID3EAPANName");
                _SSID3EAPANName = StructuralObject.SetValidValue(value, true, "SSID3EAPANName");
                ReportPropertyChanged("SSID3EAPANName");
            }
        }
        private global::System.String _SSID3EAPANName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID3EAPTNLPac
        {
            get
            {
                return _SSID3EAPTNLPac;
            }
            set
            {
                ReportPropertyChanging("SSID3EAPTNLPac");
                _SSID3EAPTNLPac = StructuralObject.SetValidValue(value, true, "SSID3EAPTNLPac");
                ReportPropertyChanged("SSID3EAPTNLPac");
            }
        }
        private global::System.String _SSID3EAPTNLPac;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID3EAPMCHPac
        {
            get
            {
                return _SSID3EAPMCHPac;
            }
            set
            {
                ReportPropertyChanging("SSID3EAPMCHPac");
                _SSID3EAPMCHPac = StructuralObject.SetValidValue(value, true, "SSID3EAPMCHPac");
                ReportPropertyChanged("SSID3EAPMCHPac");
            }
        }
        private global::System.String _SSID3EAPMCHPac;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID3EAPProv
        {
            get
            {
                return _SSID3EAPProv;
            }
            set
            {
                ReportPropertyChanging("SSID3EAPProv");
                _SSID3EAPProv = StructuralObject.SetValidValue(value, "SSID3EAPProv");
                ReportPropertyChanged("SSID3EAPProv");
            }
        }
        private global::System.Byte _SSID3EAPProv;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LastModifyUser
        {
            get
            {
                return _LastModifyUser;
            }
            set
            {
                ReportPropertyChanging("LastModifyUser");
                _LastModifyUser = StructuralObject.SetValidValue(value, true, "LastModifyUser");
                ReportPropertyChanged("LastModifyUser");
            }
        }
        private global::System.String _LastModifyUser;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime LastModifyDate
        {
            get
            {
                return _LastModifyDate;
            }
            set
            {
                ReportPropertyChanging("LastModifyDate");
                _LastModifyDate = StructuralObject.SetValidValue(value, "LastModifyDate");
                ReportPropertyChanged("LastModifyDate");
            }
        }
        private global::System.DateTime _LastModifyDate;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="CTM202")]
    [Serializable()]
    public partial class CTM202 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceName
        {
            get
            {
                return _DeviceName;
            }
            set
            {
                ReportPropertyChanging("DeviceName");
                _DeviceName = StructuralObject.SetValidValue(value, true, "DeviceName");
                ReportPropertyChanged("DeviceName");
            }
        }
        private global::System.String _DeviceName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String IPAddress
        {
            get
            {
                return _IPAddress;
            }
            set
            {
                ReportPropertyChanging("IPAddress");
                _IPAddress = StructuralObject.SetValidValue(value, true, "IPAddress");
                ReportPropertyChanged("IPAddress");
            }
        }
        private global::System.String _IPAddress;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String MACAddress
        {
            get
            {
                return _MACAddress;
            }
            set
            {
                ReportPropertyChanging("MACAddress");
                _MACAddress = StructuralObject.SetValidValue(value, true, "MACAddress");
                ReportPropertyChanged("MACAddress");
            }
        }
        private global::System.String _MACAddress;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean ManagedFlag
        {
            get
            {
                return _ManagedFlag;
            }
            set
            {
                ReportPropertyChanging("ManagedFlag");
                _ManagedFlag = StructuralObject.SetValidValue(value, "ManagedFlag");
                ReportPropertyChanged("ManagedFlag");
            }
        }
        private global::System.Boolean _ManagedFlag;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 PlaceGroupID
        {
            get
            {
                return _PlaceGroupID;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupID");
                _PlaceGroupID = StructuralObject.SetValidValue(value, "PlaceGroupID");
                ReportPropertyChanged("PlaceGroupID");
            }
        }
        private global::System.Int32 _PlaceGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 UseGroupID
        {
            get
            {
                return _UseGroupID;
            }
            set
            {
                ReportPropertyChanging("UseGroupID");
                _UseGroupID = StructuralObject.SetValidValue(value, "UseGroupID");
                ReportPropertyChanged("UseGroupID");
            }
        }
        private global::System.Int32 _UseGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LastModifyUser
        {
            get
            {
                return _LastModifyUser;
            }
            set
            {
                ReportPropertyChanging("LastModifyUser");
                _LastModifyUser = StructuralObject.SetValidValue(value, true, "LastModifyUser");
                ReportPropertyChanged("LastModifyUser");
            }
        }
        private global::System.String _LastModifyUser;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime LastModifyDate
        {
            get
            {
                return _LastModifyDate;
            }
            set
            {
                ReportPropertyChanging("LastModifyDate");
                _LastModifyDate = StructuralObject.SetValidValue(value, "LastModifyDate");
                ReportPropertyChanged("LastModifyDate");
            }
        }
        private global::System.DateTime _LastModifyDate;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                ReportPropertyChanging("SerialNo");
                _SerialNo = StructuralObject.SetValidValue(value, true, "SerialNo");
                ReportPropertyChanged("SerialNo");
            }
        }
        private global::System.String _SerialNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ModelName
        {
            get
            {
                return _ModelName;
            }
            set
            {
                ReportPropertyChanging("ModelName");
                _ModelName = StructuralObject.SetValidValue(value, true, "ModelName");
                ReportPropertyChanged("ModelName");
            }
        }
        private global::System.String _ModelName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WirelessStandard
        {
            get
            {
                return _WirelessStandard;
            }
            set
            {
                ReportPropertyChanging("WirelessStandard");
                _WirelessStandard = StructuralObject.SetValidValue(value, true, "WirelessStandard");
                ReportPropertyChanged("WirelessStandard");
            }
        }
        private global::System.String _WirelessStandard;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Channel
        {
            get
            {
                return _Channel;
            }
            set
            {
                ReportPropertyChanging("Channel");
                _Channel = StructuralObject.SetValidValue(value, true, "Channel");
                ReportPropertyChanged("Channel");
            }
        }
        private global::System.String _Channel;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID
        {
            get
            {
                return _SSID;
            }
            set
            {
                ReportPropertyChanging("SSID");
                _SSID = StructuralObject.SetValidValue(value, true, "SSID");
                ReportPropertyChanged("SSID");
            }
        }
        private global::System.String _SSID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String RadioWaveOutput
        {
            get
            {
                return _RadioWaveOutput;
            }
            set
            {
                ReportPropertyChanging("RadioWaveOutput");
                _RadioWaveOutput = StructuralObject.SetValidValue(value, true, "RadioWaveOutput");
                ReportPropertyChanged("RadioWaveOutput");
            }
        }
        private global::System.String _RadioWaveOutput;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String AssetMgtNo
        {
            get
            {
                return _AssetMgtNo;
            }
            set
            {
                ReportPropertyChanging("AssetMgtNo");
                _AssetMgtNo = StructuralObject.SetValidValue(value, true, "AssetMgtNo");
                ReportPropertyChanged("AssetMgtNo");
            }
        }
        private global::System.String _AssetMgtNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String IntroForm
        {
            get
            {
                return _IntroForm;
            }
            set
            {
                ReportPropertyChanging("IntroForm");
                _IntroForm = StructuralObject.SetValidValue(value, true, "IntroForm");
                ReportPropertyChanged("IntroForm");
            }
        }
        private global::System.String _IntroForm;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Deadline
        {
            get
            {
                return _Deadline;
            }
            set
            {
                ReportPropertyChanging("Deadline");
                _Deadline = StructuralObject.SetValidValue(value, true, "Deadline");
                ReportPropertyChanged("Deadline");
            }
        }
        private global::System.String _Deadline;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Purchase
        {
            get
            {
                return _Purchase;
            }
            set
            {
                ReportPropertyChanging("Purchase");
                _Purchase = StructuralObject.SetValidValue(value, true, "Purchase");
                ReportPropertyChanged("Purchase");
            }
        }
        private global::System.String _Purchase;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Destination
        {
            get
            {
                return _Destination;
            }
            set
            {
                ReportPropertyChanging("Destination");
                _Destination = StructuralObject.SetValidValue(value, true, "Destination");
                ReportPropertyChanged("Destination");
            }
        }
        private global::System.String _Destination;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String MgtDept1
        {
            get
            {
                return _MgtDept1;
            }
            set
            {
                ReportPropertyChanging("MgtDept1");
                _MgtDept1 = StructuralObject.SetValidValue(value, true, "MgtDept1");
                ReportPropertyChanged("MgtDept1");
            }
        }
        private global::System.String _MgtDept1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String MgtDept2
        {
            get
            {
                return _MgtDept2;
            }
            set
            {
                ReportPropertyChanging("MgtDept2");
                _MgtDept2 = StructuralObject.SetValidValue(value, true, "MgtDept2");
                ReportPropertyChanged("MgtDept2");
            }
        }
        private global::System.String _MgtDept2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String MgtUserName
        {
            get
            {
                return _MgtUserName;
            }
            set
            {
                ReportPropertyChanging("MgtUserName");
                _MgtUserName = StructuralObject.SetValidValue(value, true, "MgtUserName");
                ReportPropertyChanged("MgtUserName");
            }
        }
        private global::System.String _MgtUserName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String IntroDate
        {
            get
            {
                return _IntroDate;
            }
            set
            {
                ReportPropertyChanging("IntroDate");
                _IntroDate = StructuralObject.SetValidValue(value, true, "IntroDate");
                ReportPropertyChanged("IntroDate");
            }
        }
        private global::System.String _IntroDate;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UpdateDate
        {
            get
            {
                return _UpdateDate;
            }
            set
            {
                ReportPropertyChanging("UpdateDate");
                _UpdateDate = StructuralObject.SetValidValue(value, true, "UpdateDate");
                ReportPropertyChanged("UpdateDate");
            }
        }
        private global::System.String _UpdateDate;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Location
        {
            get
            {
                return _Location;
            }
            set
            {
                ReportPropertyChanging("Location");
                _Location = StructuralObject.SetValidValue(value, true, "Location");
                ReportPropertyChanged("Location");
            }
        }
        private global::System.String _Location;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                ReportPropertyChanging("Comment");
                _Comment = StructuralObject.SetValidValue(value, true, "Comment");
                ReportPropertyChanged("Comment");
            }
        }
        private global::System.String _Comment;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="CTM203")]
    [Serializable()]
    public partial class CTM203 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceName
        {
            get
            {
                return _DeviceName;
            }
            set
            {
                ReportPropertyChanging("DeviceName");
                _DeviceName = StructuralObject.SetValidValue(value, true, "DeviceName");
                ReportPropertyChanged("DeviceName");
            }
        }
        private global::System.String _DeviceName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                ReportPropertyChanging("SerialNo");
                _SerialNo = StructuralObject.SetValidValue(value, true, "SerialNo");
                ReportPropertyChanged("SerialNo");
            }
        }
        private global::System.String _SerialNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ModelName
        {
            get
            {
                return _ModelName;
            }
            set
            {
                ReportPropertyChanging("ModelName");
                _ModelName = StructuralObject.SetValidValue(value, true, "ModelName");
                ReportPropertyChanged("ModelName");
            }
        }
        private global::System.String _ModelName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                ReportPropertyChanging("Comment");
                _Comment = StructuralObject.SetValidValue(value, true, "Comment");
                ReportPropertyChanged("Comment");
            }
        }
        private global::System.String _Comment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 PlaceGroupID
        {
            get
            {
                return _PlaceGroupID;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupID");
                _PlaceGroupID = StructuralObject.SetValidValue(value, "PlaceGroupID");
                ReportPropertyChanged("PlaceGroupID");
            }
        }
        private global::System.Int32 _PlaceGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 UseGroupID
        {
            get
            {
                return _UseGroupID;
            }
            set
            {
                ReportPropertyChanging("UseGroupID");
                _UseGroupID = StructuralObject.SetValidValue(value, "UseGroupID");
                ReportPropertyChanged("UseGroupID");
            }
        }
        private global::System.Int32 _UseGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String AssetMgtNo
        {
            get
            {
                return _AssetMgtNo;
            }
            set
            {
                ReportPropertyChanging("AssetMgtNo");
                _AssetMgtNo = StructuralObject.SetValidValue(value, true, "AssetMgtNo");
                ReportPropertyChanged("AssetMgtNo");
            }
        }
        private global::System.String _AssetMgtNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String IntroForm
        {
            get
            {
                return _IntroForm;
            }
            set
            {
                ReportPropertyChanging("IntroForm");
                _IntroForm = StructuralObject.SetValidValue(value, true, "IntroForm");
                ReportPropertyChanged("IntroForm");
            }
        }
        private global::System.String _IntroForm;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Deadline
        {
            get
            {
                return _Deadline;
            }
            set
            {
                ReportPropertyChanging("Deadline");
                _Deadline = StructuralObject.SetValidValue(value, true, "Deadline");
                ReportPropertyChanged("Deadline");
            }
        }
        private global::System.String _Deadline;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Purchase
        {
            get
            {
                return _Purchase;
            }
            set
            {
                ReportPropertyChanging("Purchase");
                _Purchase = StructuralObject.SetValidValue(value, true, "Purchase");
                ReportPropertyChanged("Purchase");
            }
        }
        private global::System.String _Purchase;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Destination
        {
            get
            {
                return _Destination;
            }
            set
            {
                ReportPropertyChanging("Destination");
                _Destination = StructuralObject.SetValidValue(value, true, "Destination");
                ReportPropertyChanged("Destination");
            }
        }
        private global::System.String _Destination;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String MgtDept1
        {
            get
            {
                return _MgtDept1;
            }
            set
            {
                ReportPropertyChanging("MgtDept1");
                _MgtDept1 = StructuralObject.SetValidValue(value, true, "MgtDept1");
                ReportPropertyChanged("MgtDept1");
            }
        }
        private global::System.String _MgtDept1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String MgtDept2
        {
            get
            {
                return _MgtDept2;
            }
            set
            {
                ReportPropertyChanging("MgtDept2");
                _MgtDept2 = StructuralObject.SetValidValue(value, true, "MgtDept2");
                ReportPropertyChanged("MgtDept2");
            }
        }
        private global::System.String _MgtDept2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String MgtUserName
        {
            get
            {
                return _MgtUserName;
            }
            set
            {
                ReportPropertyChanging("MgtUserName");
                _MgtUserName = StructuralObject.SetValidValue(value, true, "MgtUserName");
                ReportPropertyChanged("MgtUserName");
            }
        }
        private global::System.String _MgtUserName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String IntroDate
        {
            get
            {
                return _IntroDate;
            }
            set
            {
                ReportPropertyChanging("IntroDate");
                _IntroDate = StructuralObject.SetValidValue(value, true, "IntroDate");
                ReportPropertyChanged("IntroDate");
            }
        }
        private global::System.String _IntroDate;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UpdateDate
        {
            get
            {
                return _UpdateDate;
            }
            set
            {
                ReportPropertyChanging("UpdateDate");
                _UpdateDate = StructuralObject.SetValidValue(value, true, "UpdateDate");
                ReportPropertyChanged("UpdateDate");
            }
        }
        private global::System.String _UpdateDate;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Location
        {
            get
            {
                return _Location;
            }
            set
            {
                ReportPropertyChanging("Location");
                _Location = StructuralObject.SetValidValue(value, true, "Location");
                ReportPropertyChanged("Location");
            }
        }
        private global::System.String _Location;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String GenericItem01
        {
            get
            {
                return _GenericItem01;
            }
            set
            {
                ReportPropertyChanging("GenericItem01");
                _GenericItem01 = StructuralObject.SetValidValue(value, true, "GenericItem01");
                ReportPropertyChanged("GenericItem01");
            }
        }
        private global::System.String _GenericItem01;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String GenericItem02
        {
            get
            {
                return _GenericItem02;
            }
            set
            {
                ReportPropertyChanging("GenericItem02");
                _GenericItem02 = StructuralObject.SetValidValue(value, true, "GenericItem02");
                ReportPropertyChanged("GenericItem02");
            }
        }
        private global::System.String _GenericItem02;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String GenericItem03
        {
            get
            {
                return _GenericItem03;
            }
            set
            {
                ReportPropertyChanging("GenericItem03");
                _GenericItem03 = StructuralObject.SetValidValue(value, true, "GenericItem03");
                ReportPropertyChanged("GenericItem03");
            }
        }
        private global::System.String _GenericItem03;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String GenericItem04
        {
            get
            {
                return _GenericItem04;
            }
            set
            {
                ReportPropertyChanging("GenericItem04");
                _GenericItem04 = StructuralObject.SetValidValue(value, true, "GenericItem04");
                ReportPropertyChanged("GenericItem04");
            }
        }
        private global::System.String _GenericItem04;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String GenericItem05
        {
            get
            {
                return _GenericItem05;
            }
            set
            {
                ReportPropertyChanging("GenericItem05");
                _GenericItem05 = StructuralObject.SetValidValue(value, true, "GenericItem05");
                ReportPropertyChanged("GenericItem05");
            }
        }
        private global::System.String _GenericItem05;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String GenericItem06
        {
            get
            {
                return _GenericItem06;
            }
            set
            {
                ReportPropertyChanging("GenericItem06");
                _GenericItem06 = StructuralObject.SetValidValue(value, true, "GenericItem06");
                ReportPropertyChanged("GenericItem06");
            }
        }
        private global::System.String _GenericItem06;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String GenericItem07
        {
            get
            {
                return _GenericItem07;
            }
            set
            {
                ReportPropertyChanging("GenericItem07");
                _GenericItem07 = StructuralObject.SetValidValue(value, true, "GenericItem07");
                ReportPropertyChanged("GenericItem07");
            }
        }
        private global::System.String _GenericItem07;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String GenericItem08
        {
            get
            {
                return _GenericItem08;
            }
            set
            {
                ReportPropertyChanging("GenericItem08");
                _GenericItem08 = StructuralObject.SetValidValue(value, true, "GenericItem08");
                ReportPropertyChanged("GenericItem08");
            }
        }
        private global::System.String _GenericItem08;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String GenericItem09
        {
            get
            {
                return _GenericItem09;
            }
            set
            {
                ReportPropertyChanging("GenericItem09");
                _GenericItem09 = StructuralObject.SetValidValue(value, true, "GenericItem09");
                ReportPropertyChanged("GenericItem09");
            }
        }
        private global::System.String _GenericItem09;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String GenericItem10
        {
            get
            {
                return _GenericItem10;
            }
            set
            {
                ReportPropertyChanging("GenericItem10");
                _GenericItem10 = StructuralObject.SetValidValue(value, true, "GenericItem10");
                ReportPropertyChanged("GenericItem10");
            }
        }
        private global::System.String _GenericItem10;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LastModifyUser
        {
            get
            {
                return _LastModifyUser;
            }
            set
            {
                ReportPropertyChanging("LastModifyUser");
                _LastModifyUser = StructuralObject.SetValidValue(value, true, "LastModifyUser");
                ReportPropertyChanged("LastModifyUser");
            }
        }
        private global::System.String _LastModifyUser;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime LastModifyDate
        {
            get
            {
                return _LastModifyDate;
            }
            set
            {
                ReportPropertyChanging("LastModifyDate");
                _LastModifyDate = StructuralObject.SetValidValue(value, "LastModifyDate");
                ReportPropertyChanged("LastModifyDate");
            }
        }
        private global::System.DateTime _LastModifyDate;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="CTM211")]
    [Serializable()]
    public partial class CTM211 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String Section
        {
            get
            {
                return _Section;
            }
            set
            {
                if (_Section != value)
                {
                    ReportPropertyChanging("Section");
                    _Section = StructuralObject.SetValidValue(value, false, "Section");
                    ReportPropertyChanged("Section");
                }
            }
        }
        private global::System.String _Section;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String Key
        {
            get
            {
                return _Key;
            }
            set
            {
                if (_Key != value)
                {
                    ReportPropertyChanging("Key");
                    _Key = StructuralObject.SetValidValue(value, false, "Key");
                    ReportPropertyChanged("Key");
                }
            }
        }
        private global::System.String _Key;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Value
        {
            get
            {
                return _Value;
            }
            set
            {
                ReportPropertyChanging("Value");
                _Value = StructuralObject.SetValidValue(value, true, "Value");
                ReportPropertyChanged("Value");
            }
        }
        private global::System.String _Value;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LastModifyUser
        {
            get
            {
                return _LastModifyUser;
            }
            set
            {
                ReportPropertyChanging("LastModifyUser");
                _LastModifyUser = StructuralObject.SetValidValue(value, true, "LastModifyUser");
                ReportPropertyChanged("LastModifyUser");
            }
        }
        private global::System.String _LastModifyUser;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime LastModifyDate
        {
            get
            {
                return _LastModifyDate;
            }
            set
            {
                ReportPropertyChanging("LastModifyDate");
                _LastModifyDate = StructuralObject.SetValidValue(value, "LastModifyDate");
                ReportPropertyChanged("LastModifyDate");
            }
        }
        private global::System.DateTime _LastModifyDate;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="CTM212")]
    [Serializable()]
    public partial class CTM212 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String Section
        {
            get
            {
                return _Section;
            }
            set
            {
                if (_Section != value)
                {
                    ReportPropertyChanging("Section");
                    _Section = StructuralObject.SetValidValue(value, false, "Section");
                    ReportPropertyChanged("Section");
                }
            }
        }
        private global::System.String _Section;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String Key
        {
            get
            {
                return _Key;
            }
            set
            {
                if (_Key != value)
                {
                    ReportPropertyChanging("Key");
                    _Key = StructuralObject.SetValidValue(value, false, "Key");
                    ReportPropertyChanged("Key");
                }
            }
        }
        private global::System.String _Key;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Value
        {
            get
            {
                return _Value;
            }
            set
            {
                ReportPropertyChanging("Value");
                _Value = StructuralObject.SetValidValue(value, true, "Value");
                ReportPropertyChanged("Value");
            }
        }
        private global::System.String _Value;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LastModifyUser
        {
            get
            {
                return _LastModifyUser;
            }
            set
            {
                ReportPropertyChanging("LastModifyUser");
                _LastModifyUser = StructuralObject.SetValidValue(value, true, "LastModifyUser");
                ReportPropertyChanged("LastModifyUser");
            }
        }
        private global::System.String _LastModifyUser;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime LastModifyDate
        {
            get
            {
                return _LastModifyDate;
            }
            set
            {
                ReportPropertyChanging("LastModifyDate");
                _LastModifyDate = StructuralObject.SetValidValue(value, "LastModifyDate");
                ReportPropertyChanged("LastModifyDate");
            }
        }
        private global::System.DateTime _LastModifyDate;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="CTM301")]
    [Serializable()]
    public partial class CTM301 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.DateTime ConnectDateTime
        {
            get
            {
                return _ConnectDateTime;
            }
            set
            {
                if (_ConnectDateTime != value)
                {
                    ReportPropertyChanging("ConnectDateTime");
                    _ConnectDateTime = StructuralObject.SetValidValue(value, "ConnectDateTime");
                    ReportPropertyChanged("ConnectDateTime");
                }
            }
        }
        private global::System.DateTime _ConnectDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean LastUpdateFlag
        {
            get
            {
                return _LastUpdateFlag;
            }
            set
            {
                ReportPropertyChanging("LastUpdateFlag");
                _LastUpdateFlag = StructuralObject.SetValidValue(value, "LastUpdateFlag");
                ReportPropertyChanged("LastUpdateFlag");
            }
        }
        private global::System.Boolean _LastUpdateFlag;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ModuleVersion
        {
            get
            {
                return _ModuleVersion;
            }
            set
            {
                ReportPropertyChanging("ModuleVersion");
                _ModuleVersion = StructuralObject.SetValidValue(value, true, "ModuleVersion");
                ReportPropertyChanged("ModuleVersion");
            }
        }
        private global::System.String _ModuleVersion;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte ConnectTarget
        {
            get
            {
                return _ConnectTarget;
            }
            set
            {
                ReportPropertyChanging("ConnectTarget");
                _ConnectTarget = StructuralObject.SetValidValue(value, "ConnectTarget");
                ReportPropertyChanged("ConnectTarget");
            }
        }
        private global::System.Byte _ConnectTarget;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal DiskTotalSize
        {
            get
            {
                return _DiskTotalSize;
            }
            set
            {
                ReportPropertyChanging("DiskTotalSize");
                _DiskTotalSize = StructuralObject.SetValidValue(value, "DiskTotalSize");
                ReportPropertyChanged("DiskTotalSize");
            }
        }
        private global::System.Decimal _DiskTotalSize;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal DiskAvailSize
        {
            get
            {
                return _DiskAvailSize;
            }
            set
            {
                ReportPropertyChanging("DiskAvailSize");
                _DiskAvailSize = StructuralObject.SetValidValue(value, "DiskAvailSize");
                ReportPropertyChanged("DiskAvailSize");
            }
        }
        private global::System.Decimal _DiskAvailSize;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal MemoryTotalSize
        {
            get
            {
                return _MemoryTotalSize;
            }
            set
            {
                ReportPropertyChanging("MemoryTotalSize");
                _MemoryTotalSize = StructuralObject.SetValidValue(value, "MemoryTotalSize");
                ReportPropertyChanged("MemoryTotalSize");
            }
        }
        private global::System.Decimal _MemoryTotalSize;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal MemoryAvailSize
        {
            get
            {
                return _MemoryAvailSize;
            }
            set
            {
                ReportPropertyChanging("MemoryAvailSize");
                _MemoryAvailSize = StructuralObject.SetValidValue(value, "MemoryAvailSize");
                ReportPropertyChanged("MemoryAvailSize");
            }
        }
        private global::System.Decimal _MemoryAvailSize;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal SDCardTotalSize
        {
            get
            {
                return _SDCardTotalSize;
            }
            set
            {
                ReportPropertyChanging("SDCardTotalSize");
                _SDCardTotalSize = StructuralObject.SetValidValue(value, "SDCardTotalSize");
                ReportPropertyChanged("SDCardTotalSize");
            }
        }
        private global::System.Decimal _SDCardTotalSize;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal SDCardAvailSize
        {
            get
            {
                return _SDCardAvailSize;
            }
            set
            {
                ReportPropertyChanging("SDCardAvailSize");
                _SDCardAvailSize = StructuralObject.SetValidValue(value, "SDCardAvailSize");
                ReportPropertyChanged("SDCardAvailSize");
            }
        }
        private global::System.Decimal _SDCardAvailSize;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal USBMemTotalSize
        {
            get
            {
                return _USBMemTotalSize;
            }
            set
            {
                ReportPropertyChanging("USBMemTotalSize");
                _USBMemTotalSize = StructuralObject.SetValidValue(value, "USBMemTotalSize");
                ReportPropertyChanged("USBMemTotalSize");
            }
        }
        private global::System.Decimal _USBMemTotalSize;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal USBMemAvailSize
        {
            get
            {
                return _USBMemAvailSize;
            }
            set
            {
                ReportPropertyChanging("USBMemAvailSize");
                _USBMemAvailSize = StructuralObject.SetValidValue(value, "USBMemAvailSize");
                ReportPropertyChanged("USBMemAvailSize");
            }
        }
        private global::System.Decimal _USBMemAvailSize;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte BatteryCharging
        {
            get
            {
                return _BatteryCharging;
            }
            set
            {
                ReportPropertyChanging("BatteryCharging");
                _BatteryCharging = StructuralObject.SetValidValue(value, "BatteryCharging");
                ReportPropertyChanged("BatteryCharging");
            }
        }
        private global::System.Byte _BatteryCharging;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal BatteryLevel
        {
            get
            {
                return _BatteryLevel;
            }
            set
            {
                ReportPropertyChanging("BatteryLevel");
                _BatteryLevel = StructuralObject.SetValidValue(value, "BatteryLevel");
                ReportPropertyChanged("BatteryLevel");
            }
        }
        private global::System.Decimal _BatteryLevel;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String BatteryLife
        {
            get
            {
                return _BatteryLife;
            }
            set
            {
                ReportPropertyChanging("BatteryLife");
                _BatteryLife = StructuralObject.SetValidValue(value, true, "BatteryLife");
                ReportPropertyChanged("BatteryLife");
            }
        }
        private global::System.String _BatteryLife;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WLANAPSSID
        {
            get
            {
                return _WLANAPSSID;
            }
            set
            {
                ReportPropertyChanging("WLANAPSSID");
                _WLANAPSSID = StructuralObject.SetValidValue(value, true, "WLANAPSSID");
                ReportPropertyChanged("WLANAPSSID");
            }
        }
        private global::System.String _WLANAPSSID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WLANAPBSSID
        {
            get
            {
                return _WLANAPBSSID;
            }
            set
            {
                ReportPropertyChanging("WLANAPBSSID");
                _WLANAPBSSID = StructuralObject.SetValidValue(value, true, "WLANAPBSSID");
                ReportPropertyChanged("WLANAPBSSID");
            }
        }
        private global::System.String _WLANAPBSSID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal WLANAPIntensity
        {
            get
            {
                return _WLANAPIntensity;
            }
            set
            {
                ReportPropertyChanging("WLANAPIntensity");
                _WLANAPIntensity = StructuralObject.SetValidValue(value, "WLANAPIntensity");
                ReportPropertyChanged("WLANAPIntensity");
            }
        }
        private global::System.Decimal _WLANAPIntensity;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte WLANDHCP
        {
            get
            {
                return _WLANDHCP;
            }
            set
            {
                ReportPropertyChanging("WLANDHCP");
                _WLANDHCP = StructuralObject.SetValidValue(value, "WLANDHCP");
                ReportPropertyChanged("WLANDHCP");
            }
        }
        private global::System.Byte _WLANDHCP;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WLANIPAddress
        {
            get
            {
                return _WLANIPAddress;
            }
            set
            {
                ReportPropertyChanging("WLANIPAddress");
                _WLANIPAddress = StructuralObject.SetValidValue(value, true, "WLANIPAddress");
                ReportPropertyChanged("WLANIPAddress");
            }
        }
        private global::System.String _WLANIPAddress;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WLANSubnetMask
        {
            get
            {
                return _WLANSubnetMask;
            }
            set
            {
                ReportPropertyChanging("WLANSubnetMask");
                _WLANSubnetMask = StructuralObject.SetValidValue(value, true, "WLANSubnetMask");
                ReportPropertyChanged("WLANSubnetMask");
            }
        }
        private global::System.String _WLANSubnetMask;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WLANGateway
        {
            get
            {
                return _WLANGateway;
            }
            set
            {
                ReportPropertyChanging("WLANGateway");
                _WLANGateway = StructuralObject.SetValidValue(value, true, "WLANGateway");
                ReportPropertyChanged("WLANGateway");
            }
        }
        private global::System.String _WLANGateway;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WLANDNS1
        {
            get
            {
                return _WLANDNS1;
            }
            set
            {
                ReportPropertyChanging("WLANDNS1");
                _WLANDNS1 = StructuralObject.SetValidValue(value, true, "WLANDNS1");
                ReportPropertyChanged("WLANDNS1");
            }
        }
        private global::System.String _WLANDNS1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WLANDNS2
        {
            get
            {
                return _WLANDNS2;
            }
            set
            {
                ReportPropertyChanging("WLANDNS2");
                _WLANDNS2 = StructuralObject.SetValidValue(value, true, "WLANDNS2");
                ReportPropertyChanged("WLANDNS2");
            }
        }
        private global::System.String _WLANDNS2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WLANWINS1
        {
            get
            {
                return _WLANWINS1;
            }
            set
            {
                ReportPropertyChanging("WLANWINS1");
                _WLANWINS1 = StructuralObject.SetValidValue(value, true, "WLANWINS1");
                ReportPropertyChanged("WLANWINS1");
            }
        }
        private global::System.String _WLANWINS1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WLANWINS2
        {
            get
            {
                return _WLANWINS2;
            }
            set
            {
                ReportPropertyChanging("WLANWINS2");
                _WLANWINS2 = StructuralObject.SetValidValue(value, true, "WLANWINS2");
                ReportPropertyChanged("WLANWINS2");
            }
        }
        private global::System.String _WLANWINS2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte LANCDHCP
        {
            get
            {
                return _LANCDHCP;
            }
            set
            {
                ReportPropertyChanging("LANCDHCP");
                _LANCDHCP = StructuralObject.SetValidValue(value, "LANCDHCP");
                ReportPropertyChanged("LANCDHCP");
            }
        }
        private global::System.Byte _LANCDHCP;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LANCIPAddress
        {
            get
            {
                return _LANCIPAddress;
            }
            set
            {
                ReportPropertyChanging("LANCIPAddress");
                _LANCIPAddress = StructuralObject.SetValidValue(value, true, "LANCIPAddress");
                ReportPropertyChanged("LANCIPAddress");
            }
        }
        private global::System.String _LANCIPAddress;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LANCSubnetMask
        {
            get
            {
                return _LANCSubnetMask;
            }
            set
            {
                ReportPropertyChanging("LANCSubnetMask");
                _LANCSubnetMask = StructuralObject.SetValidValue(value, true, "LANCSubnetMask");
                ReportPropertyChanged("LANCSubnetMask");
            }
        }
        private global::System.String _LANCSubnetMask;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LANCGateway
        {
            get
            {
                return _LANCGateway;
            }
            set
            {
                ReportPropertyChanging("LANCGateway");
                _LANCGateway = StructuralObject.SetValidValue(value, true, "LANCGateway");
                ReportPropertyChanged("LANCGateway");
            }
        }
        private global::System.String _LANCGateway;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte LANDHCP
        {
            get
            {
                return _LANDHCP;
            }
            set
            {
                ReportPropertyChanging("LANDHCP");
                _LANDHCP = StructuralObject.SetValidValue(value, "LANDHCP");
                ReportPropertyChanged("LANDHCP");
            }
        }
        private global::System.Byte _LANDHCP;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LANIPAddress
        {
            get
            {
                return _LANIPAddress;
            }
            set
            {
                ReportPropertyChanging("LANIPAddress");
                _LANIPAddress = StructuralObject.SetValidValue(value, true, "LANIPAddress");
                ReportPropertyChanged("LANIPAddress");
            }
        }
        private global::System.String _LANIPAddress;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LANSubnetMask
        {
            get
            {
                return _LANSubnetMask;
            }
            set
            {
                ReportPropertyChanging("LANSubnetMask");
                _LANSubnetMask = StructuralObject.SetValidValue(value, true, "LANSubnetMask");
                ReportPropertyChanged("LANSubnetMask");
            }
        }
        private global::System.String _LANSubnetMask;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LANGateway
        {
            get
            {
                return _LANGateway;
            }
            set
            {
                ReportPropertyChanging("LANGateway");
                _LANGateway = StructuralObject.SetValidValue(value, true, "LANGateway");
                ReportPropertyChanged("LANGateway");
            }
        }
        private global::System.String _LANGateway;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LANDNS1
        {
            get
            {
                return _LANDNS1;
            }
            set
            {
                ReportPropertyChanging("LANDNS1");
                _LANDNS1 = StructuralObject.SetValidValue(value, true, "LANDNS1");
                ReportPropertyChanged("LANDNS1");
            }
        }
        private global::System.String _LANDNS1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LANDNS2
        {
            get
            {
                return _LANDNS2;
            }
            set
            {
                ReportPropertyChanging("LANDNS2");
                _LANDNS2 = StructuralObject.SetValidValue(value, true, "LANDNS2");
                ReportPropertyChanged("LANDNS2");
            }
        }
        private global::System.String _LANDNS2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LANWINS1
        {
            get
            {
                return _LANWINS1;
            }
            set
            {
                ReportPropertyChanging("LANWINS1");
                _LANWINS1 = StructuralObject.SetValidValue(value, true, "LANWINS1");
                ReportPropertyChanged("LANWINS1");
            }
        }
        private global::System.String _LANWINS1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LANWINS2
        {
            get
            {
                return _LANWINS2;
            }
            set
            {
                ReportPropertyChanging("LANWINS2");
                _LANWINS2 = StructuralObject.SetValidValue(value, true, "LANWINS2");
                ReportPropertyChanged("LANWINS2");
            }
        }
        private global::System.String _LANWINS2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String GPRSIMSI
        {
            get
            {
                return _GPRSIMSI;
            }
            set
            {
                ReportPropertyChanging("GPRSIMSI");
                _GPRSIMSI = StructuralObject.SetValidValue(value, true, "GPRSIMSI");
                ReportPropertyChanged("GPRSIMSI");
            }
        }
        private global::System.String _GPRSIMSI;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String GPRSTelNum
        {
            get
            {
                return _GPRSTelNum;
            }
            set
            {
                ReportPropertyChanging("GPRSTelNum");
                _GPRSTelNum = StructuralObject.SetValidValue(value, true, "GPRSTelNum");
                ReportPropertyChanged("GPRSTelNum");
            }
        }
        private global::System.String _GPRSTelNum;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Decimal GPRSSignal
        {
            get
            {
                return _GPRSSignal;
            }
            set
            {
                ReportPropertyChanging("GPRSSignal");
                _GPRSSignal = StructuralObject.SetValidValue(value, "GPRSSignal");
                ReportPropertyChanged("GPRSSignal");
            }
        }
        private global::System.Decimal _GPRSSignal;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte WANDHCP
        {
            get
            {
                return _WANDHCP;
            }
            set
            {
                ReportPropertyChanging("WANDHCP");
                _WANDHCP = StructuralObject.SetValidValue(value, "WANDHCP");
                ReportPropertyChanged("WANDHCP");
            }
        }
        private global::System.Byte _WANDHCP;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WANIPAddress
        {
            get
            {
                return _WANIPAddress;
            }
            set
            {
                ReportPropertyChanging("WANIPAddress");
                _WANIPAddress = StructuralObject.SetValidValue(value, true, "WANIPAddress");
                ReportPropertyChanged("WANIPAddress");
            }
        }
        private global::System.String _WANIPAddress;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WANSubnetMask
        {
            get
            {
                return _WANSubnetMask;
            }
            set
            {
                ReportPropertyChanging("WANSubnetMask");
                _WANSubnetMask = StructuralObject.SetValidValue(value, true, "WANSubnetMask");
                ReportPropertyChanged("WANSubnetMask");
            }
        }
        private global::System.String _WANSubnetMask;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WANGateway
        {
            get
            {
                return _WANGateway;
            }
            set
            {
                ReportPropertyChanging("WANGateway");
                _WANGateway = StructuralObject.SetValidValue(value, true, "WANGateway");
                ReportPropertyChanged("WANGateway");
            }
        }
        private global::System.String _WANGateway;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WANDNS1
        {
            get
            {
                return _WANDNS1;
            }
            set
            {
                ReportPropertyChanging("WANDNS1");
                _WANDNS1 = StructuralObject.SetValidValue(value, true, "WANDNS1");
                ReportPropertyChanged("WANDNS1");
            }
        }
        private global::System.String _WANDNS1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WANDNS2
        {
            get
            {
                return _WANDNS2;
            }
            set
            {
                ReportPropertyChanging("WANDNS2");
                _WANDNS2 = StructuralObject.SetValidValue(value, true, "WANDNS2");
                ReportPropertyChanged("WANDNS2");
            }
        }
        private global::System.String _WANDNS2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WANWINS1
        {
            get
            {
                return _WANWINS1;
            }
            set
            {
                ReportPropertyChanging("WANWINS1");
                _WANWINS1 = StructuralObject.SetValidValue(value, true, "WANWINS1");
                ReportPropertyChanged("WANWINS1");
            }
        }
        private global::System.String _WANWINS1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WANWINS2
        {
            get
            {
                return _WANWINS2;
            }
            set
            {
                ReportPropertyChanging("WANWINS2");
                _WANWINS2 = StructuralObject.SetValidValue(value, true, "WANWINS2");
                ReportPropertyChanged("WANWINS2");
            }
        }
        private global::System.String _WANWINS2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LastModifyUser
        {
            get
            {
                return _LastModifyUser;
            }
            set
            {
                ReportPropertyChanging("LastModifyUser");
                _LastModifyUser = StructuralObject.SetValidValue(value, true, "LastModifyUser");
                ReportPropertyChanged("LastModifyUser");
            }
        }
        private global::System.String _LastModifyUser;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime LastModifyDate
        {
            get
            {
                return _LastModifyDate;
            }
            set
            {
                ReportPropertyChanging("LastModifyDate");
                _LastModifyDate = StructuralObject.SetValidValue(value, "LastModifyDate");
                ReportPropertyChanged("LastModifyDate");
            }
        }
        private global::System.DateTime _LastModifyDate;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="CTM302")]
    [Serializable()]
    public partial class CTM302 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.DateTime ConnectDateTime
        {
            get
            {
                return _ConnectDateTime;
            }
            set
            {
                if (_ConnectDateTime != value)
                {
                    ReportPropertyChanging("ConnectDateTime");
                    _ConnectDateTime = StructuralObject.SetValidValue(value, "ConnectDateTime");
                    ReportPropertyChanged("ConnectDateTime");
                }
            }
        }
        private global::System.DateTime _ConnectDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean LastUpdateFlag
        {
            get
            {
                return _LastUpdateFlag;
            }
            set
            {
                ReportPropertyChanging("LastUpdateFlag");
                _LastUpdateFlag = StructuralObject.SetValidValue(value, "LastUpdateFlag");
                ReportPropertyChanged("LastUpdateFlag");
            }
        }
        private global::System.Boolean _LastUpdateFlag;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte ConnectStatus
        {
            get
            {
                return _ConnectStatus;
            }
            set
            {
                ReportPropertyChanging("ConnectStatus");
                _ConnectStatus = StructuralObject.SetValidValue(value, "ConnectStatus");
                ReportPropertyChanged("ConnectStatus");
            }
        }
        private global::System.Byte _ConnectStatus;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LastModifyUser
        {
            get
            {
                return _LastModifyUser;
            }
            set
            {
                ReportPropertyChanging("LastModifyUser");
                _LastModifyUser = StructuralObject.SetValidValue(value, true, "LastModifyUser");
                ReportPropertyChanged("LastModifyUser");
            }
        }
        private global::System.String _LastModifyUser;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime LastModifyDate
        {
            get
            {
                return _LastModifyDate;
            }
            set
            {
                ReportPropertyChanging("LastModifyDate");
                _LastModifyDate = StructuralObject.SetValidValue(value, "LastModifyDate");
                ReportPropertyChanged("LastModifyDate");
            }
        }
        private global::System.DateTime _LastModifyDate;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="CTM401")]
    [Serializable()]
    public partial class CTM401 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.DateTime ExecDateTime
        {
            get
            {
                return _ExecDateTime;
            }
            set
            {
                if (_ExecDateTime != value)
                {
                    ReportPropertyChanging("ExecDateTime");
                    _ExecDateTime = StructuralObject.SetValidValue(value, "ExecDateTime");
                    ReportPropertyChanged("ExecDateTime");
                }
            }
        }
        private global::System.DateTime _ExecDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 SequenceNo
        {
            get
            {
                return _SequenceNo;
            }
            set
            {
                if (_SequenceNo != value)
                {
                    ReportPropertyChanging("SequenceNo");
                    _SequenceNo = StructuralObject.SetValidValue(value, "SequenceNo");
                    ReportPropertyChanged("SequenceNo");
                }
            }
        }
        private global::System.Int32 _SequenceNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte Module
        {
            get
            {
                return _Module;
            }
            set
            {
                ReportPropertyChanging("Module");
                _Module = StructuralObject.SetValidValue(value, "Module");
                ReportPropertyChanged("Module");
            }
        }
        private global::System.Byte _Module;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte Action
        {
            get
            {
                return _Action;
            }
            set
            {
                ReportPropertyChanging("Action");
                _Action = StructuralObject.SetValidValue(value, "Action");
                ReportPropertyChanged("Action");
            }
        }
        private global::System.Byte _Action;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte Target
        {
            get
            {
                return _Target;
            }
            set
            {
                ReportPropertyChanging("Target");
                _Target = StructuralObject.SetValidValue(value, "Target");
                ReportPropertyChanged("Target");
            }
        }
        private global::System.Byte _Target;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 TargetID
        {
            get
            {
                return _TargetID;
            }
            set
            {
                ReportPropertyChanging("TargetID");
                _TargetID = StructuralObject.SetValidValue(value, "TargetID");
                ReportPropertyChanged("TargetID");
            }
        }
        private global::System.Int32 _TargetID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TargetName
        {
            get
            {
                return _TargetName;
            }
            set
            {
                ReportPropertyChanging("TargetName");
                _TargetName = StructuralObject.SetValidValue(value, true, "TargetName");
                ReportPropertyChanged("TargetName");
            }
        }
        private global::System.String _TargetName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 Result
        {
            get
            {
                return _Result;
            }
            set
            {
                ReportPropertyChanging("Result");
                _Result = StructuralObject.SetValidValue(value, "Result");
                ReportPropertyChanged("Result");
            }
        }
        private global::System.Int32 _Result;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DetailedAction
        {
            get
            {
                return _DetailedAction;
            }
            set
            {
                ReportPropertyChanging("DetailedAction");
                _DetailedAction = StructuralObject.SetValidValue(value, true, "DetailedAction");
                ReportPropertyChanged("DetailedAction");
            }
        }
        private global::System.String _DetailedAction;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DetailedResult
        {
            get
            {
                return _DetailedResult;
            }
            set
            {
                ReportPropertyChanging("DetailedResult");
                _DetailedResult = StructuralObject.SetValidValue(value, true, "DetailedResult");
                ReportPropertyChanged("DetailedResult");
            }
        }
        private global::System.String _DetailedResult;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ExecUser
        {
            get
            {
                return _ExecUser;
            }
            set
            {
                ReportPropertyChanging("ExecUser");
                _ExecUser = StructuralObject.SetValidValue(value, true, "ExecUser");
                ReportPropertyChanged("ExecUser");
            }
        }
        private global::System.String _ExecUser;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LastModifyUser
        {
            get
            {
                return _LastModifyUser;
            }
            set
            {
                ReportPropertyChanging("LastModifyUser");
                _LastModifyUser = StructuralObject.SetValidValue(value, true, "LastModifyUser");
                ReportPropertyChanged("LastModifyUser");
            }
        }
        private global::System.String _LastModifyUser;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime LastModifyDate
        {
            get
            {
                return _LastModifyDate;
            }
            set
            {
                ReportPropertyChanging("LastModifyDate");
                _LastModifyDate = StructuralObject.SetValidValue(value, "LastModifyDate");
                ReportPropertyChanged("LastModifyDate");
            }
        }
        private global::System.DateTime _LastModifyDate;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="CTM402")]
    [Serializable()]
    public partial class CTM402 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.DateTime ConnectDateTime
        {
            get
            {
                return _ConnectDateTime;
            }
            set
            {
                if (_ConnectDateTime != value)
                {
                    ReportPropertyChanging("ConnectDateTime");
                    _ConnectDateTime = StructuralObject.SetValidValue(value, "ConnectDateTime");
                    ReportPropertyChanged("ConnectDateTime");
                }
            }
        }
        private global::System.DateTime _ConnectDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LastModifyUser
        {
            get
            {
                return _LastModifyUser;
            }
            set
            {
                ReportPropertyChanging("LastModifyUser");
                _LastModifyUser = StructuralObject.SetValidValue(value, true, "LastModifyUser");
                ReportPropertyChanged("LastModifyUser");
            }
        }
        private global::System.String _LastModifyUser;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime LastModifyDate
        {
            get
            {
                return _LastModifyDate;
            }
            set
            {
                ReportPropertyChanging("LastModifyDate");
                _LastModifyDate = StructuralObject.SetValidValue(value, "LastModifyDate");
                ReportPropertyChanged("LastModifyDate");
            }
        }
        private global::System.DateTime _LastModifyDate;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="CTM501")]
    [Serializable()]
    public partial class CTM501 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 TaskID
        {
            get
            {
                return _TaskID;
            }
            set
            {
                if (_TaskID != value)
                {
                    ReportPropertyChanging("TaskID");
                    _TaskID = StructuralObject.SetValidValue(value, "TaskID");
                    ReportPropertyChanged("TaskID");
                }
            }
        }
        private global::System.Int32 _TaskID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TaskName
        {
            get
            {
                return _TaskName;
            }
            set
            {
                ReportPropertyChanging("TaskName");
                _TaskName = StructuralObject.SetValidValue(value, true, "TaskName");
                ReportPropertyChanged("TaskName");
            }
        }
        private global::System.String _TaskName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte Task
        {
            get
            {
                return _Task;
            }
            set
            {
                ReportPropertyChanging("Task");
                _Task = StructuralObject.SetValidValue(value, "Task");
                ReportPropertyChanged("Task");
            }
        }
        private global::System.Byte _Task;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                ReportPropertyChanging("Comment");
                _Comment = StructuralObject.SetValidValue(value, true, "Comment");
                ReportPropertyChanged("Comment");
            }
        }
        private global::System.String _Comment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EntryUserName
        {
            get
            {
                return _EntryUserName;
            }
            set
            {
                ReportPropertyChanging("EntryUserName");
                _EntryUserName = StructuralObject.SetValidValue(value, true, "EntryUserName");
                ReportPropertyChanged("EntryUserName");
            }
        }
        private global::System.String _EntryUserName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime EntryDateTime
        {
            get
            {
                return _EntryDateTime;
            }
            set
            {
                ReportPropertyChanging("EntryDateTime");
                _EntryDateTime = StructuralObject.SetValidValue(value, "EntryDateTime");
                ReportPropertyChanged("EntryDateTime");
            }
        }
        private global::System.DateTime _EntryDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean DeletedFlag
        {
            get
            {
                return _DeletedFlag;
            }
            set
            {
                ReportPropertyChanging("DeletedFlag");
                _DeletedFlag = StructuralObject.SetValidValue(value, "DeletedFlag");
                ReportPropertyChanged("DeletedFlag");
            }
        }
        private global::System.Boolean _DeletedFlag;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LastModifyUser
        {
            get
            {
                return _LastModifyUser;
            }
            set
            {
                ReportPropertyChanging("LastModifyUser");
                _LastModifyUser = StructuralObject.SetValidValue(value, true, "LastModifyUser");
                ReportPropertyChanged("LastModifyUser");
            }
        }
        private global::System.String _LastModifyUser;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime LastModifyDate
        {
            get
            {
                return _LastModifyDate;
            }
            set
            {
                ReportPropertyChanging("LastModifyDate");
                _LastModifyDate = StructuralObject.SetValidValue(value, "LastModifyDate");
                ReportPropertyChanged("LastModifyDate");
            }
        }
        private global::System.DateTime _LastModifyDate;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="CTM502")]
    [Serializable()]
    public partial class CTM502 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 TaskID
        {
            get
            {
                return _TaskID;
            }
            set
            {
                if (_TaskID != value)
                {
                    ReportPropertyChanging("TaskID");
                    _TaskID = StructuralObject.SetValidValue(value, "TaskID");
                    ReportPropertyChanged("TaskID");
                }
            }
        }
        private global::System.Int32 _TaskID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Byte ExecKind
        {
            get
            {
                return _ExecKind;
            }
            set
            {
                if (_ExecKind != value)
                {
                    ReportPropertyChanging("ExecKind");
                    _ExecKind = StructuralObject.SetValidValue(value, "ExecKind");
                    ReportPropertyChanged("ExecKind");
                }
            }
        }
        private global::System.Byte _ExecKind;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte Timing
        {
            get
            {
                return _Timing;
            }
            set
            {
                ReportPropertyChanging("Timing");
                _Timing = StructuralObject.SetValidValue(value, "Timing");
                ReportPropertyChanged("Timing");
            }
        }
        private global::System.Byte _Timing;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Schedule
        {
            get
            {
                return _Schedule;
            }
            set
            {
                ReportPropertyChanging("Schedule");
                _Schedule = StructuralObject.SetValidValue(value, true, "Schedule");
                ReportPropertyChanged("Schedule");
            }
        }
        private global::System.String _Schedule;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 ControlFlag
        {
            get
            {
                return _ControlFlag;
            }
            set
            {
                ReportPropertyChanging("ControlFlag");
                _ControlFlag = StructuralObject.SetValidValue(value, "ControlFlag");
                ReportPropertyChanged("ControlFlag");
            }
        }
        private global::System.Int32 _ControlFlag;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Detail1
        {
            get
            {
                return _Detail1;
            }
            set
            {
                ReportPropertyChanging("Detail1");
                _Detail1 = StructuralObject.SetValidValue(value, true, "Detail1");
                ReportPropertyChanged("Detail1");
            }
        }
        private global::System.String _Detail1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Detail2
        {
            get
            {
                return _Detail2;
            }
            set
            {
                ReportPropertyChanging("Detail2");
                _Detail2 = StructuralObject.SetValidValue(value, true, "Detail2");
                ReportPropertyChanged("Detail2");
            }
        }
        private global::System.String _Detail2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte ExecFlag1
        {
            get
            {
                return _ExecFlag1;
            }
            set
            {
                ReportPropertyChanging("ExecFlag1");
                _ExecFlag1 = StructuralObject.SetValidValue(value, "ExecFlag1");
                ReportPropertyChanged("ExecFlag1");
            }
        }
        private global::System.Byte _ExecFlag1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte ExecFlag2
        {
            get
            {
                return _ExecFlag2;
            }
            set
            {
                ReportPropertyChanging("ExecFlag2");
                _ExecFlag2 = StructuralObject.SetValidValue(value, "ExecFlag2");
                ReportPropertyChanged("ExecFlag2");
            }
        }
        private global::System.Byte _ExecFlag2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte ExecFlag3
        {
            get
            {
                return _ExecFlag3;
            }
            set
            {
                ReportPropertyChanging("ExecFlag3");
                _ExecFlag3 = StructuralObject.SetValidValue(value, "ExecFlag3");
                ReportPropertyChanged("ExecFlag3");
            }
        }
        private global::System.Byte _ExecFlag3;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte History
        {
            get
            {
                return _History;
            }
            set
            {
                ReportPropertyChanging("History");
                _History = StructuralObject.SetValidValue(value, "History");
                ReportPropertyChanged("History");
            }
        }
        private global::System.Byte _History;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LastModifyUser
        {
            get
            {
                return _LastModifyUser;
            }
            set
            {
                ReportPropertyChanging("LastModifyUser");
                _LastModifyUser = StructuralObject.SetValidValue(value, true, "LastModifyUser");
                ReportPropertyChanged("LastModifyUser");
            }
        }
        private global::System.String _LastModifyUser;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime LastModifyDate
        {
            get
            {
                return _LastModifyDate;
            }
            set
            {
                ReportPropertyChanging("LastModifyDate");
                _LastModifyDate = StructuralObject.SetValidValue(value, "LastModifyDate");
                ReportPropertyChanged("LastModifyDate");
            }
        }
        private global::System.DateTime _LastModifyDate;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="CTM503")]
    [Serializable()]
    public partial class CTM503 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 TaskID
        {
            get
            {
                return _TaskID;
            }
            set
            {
                if (_TaskID != value)
                {
                    ReportPropertyChanging("TaskID");
                    _TaskID = StructuralObject.SetValidValue(value, "TaskID");
                    ReportPropertyChanged("TaskID");
                }
            }
        }
        private global::System.Int32 _TaskID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int16 SequenceNo
        {
            get
            {
                return _SequenceNo;
            }
            set
            {
                if (_SequenceNo != value)
                {
                    ReportPropertyChanging("SequenceNo");
                    _SequenceNo = StructuralObject.SetValidValue(value, "SequenceNo");
                    ReportPropertyChanged("SequenceNo");
                }
            }
        }
        private global::System.Int16 _SequenceNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Section
        {
            get
            {
                return _Section;
            }
            set
            {
                ReportPropertyChanging("Section");
                _Section = StructuralObject.SetValidValue(value, true, "Section");
                ReportPropertyChanged("Section");
            }
        }
        private global::System.String _Section;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String Key
        {
            get
            {
                return _Key;
            }
            set
            {
                ReportPropertyChanging("Key");
                _Key = StructuralObject.SetValidValue(value, false, "Key");
                ReportPropertyChanged("Key");
            }
        }
        private global::System.String _Key;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Value
        {
            get
            {
                return _Value;
            }
            set
            {
                ReportPropertyChanging("Value");
                _Value = StructuralObject.SetValidValue(value, true, "Value");
                ReportPropertyChanged("Value");
            }
        }
        private global::System.String _Value;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LastModifyUser
        {
            get
            {
                return _LastModifyUser;
            }
            set
            {
                ReportPropertyChanging("LastModifyUser");
                _LastModifyUser = StructuralObject.SetValidValue(value, true, "LastModifyUser");
                ReportPropertyChanged("LastModifyUser");
            }
        }
        private global::System.String _LastModifyUser;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime LastModifyDate
        {
            get
            {
                return _LastModifyDate;
            }
            set
            {
                ReportPropertyChanging("LastModifyDate");
                _LastModifyDate = StructuralObject.SetValidValue(value, "LastModifyDate");
                ReportPropertyChanged("LastModifyDate");
            }
        }
        private global::System.DateTime _LastModifyDate;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="CTM504")]
    [Serializable()]
    public partial class CTM504 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 TaskID
        {
            get
            {
                return _TaskID;
            }
            set
            {
                if (_TaskID != value)
                {
                    ReportPropertyChanging("TaskID");
                    _TaskID = StructuralObject.SetValidValue(value, "TaskID");
                    ReportPropertyChanged("TaskID");
                }
            }
        }
        private global::System.Int32 _TaskID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 UseGroupID
        {
            get
            {
                return _UseGroupID;
            }
            set
            {
                if (_UseGroupID != value)
                {
                    ReportPropertyChanging("UseGroupID");
                    _UseGroupID = StructuralObject.SetValidValue(value, "UseGroupID");
                    ReportPropertyChanged("UseGroupID");
                }
            }
        }
        private global::System.Int32 _UseGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LastModifyUser
        {
            get
            {
                return _LastModifyUser;
            }
            set
            {
                ReportPropertyChanging("LastModifyUser");
                _LastModifyUser = StructuralObject.SetValidValue(value, true, "LastModifyUser");
                ReportPropertyChanged("LastModifyUser");
            }
        }
        private global::System.String _LastModifyUser;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime LastModifyDate
        {
            get
            {
                return _LastModifyDate;
            }
            set
            {
                ReportPropertyChanging("LastModifyDate");
                _LastModifyDate = StructuralObject.SetValidValue(value, "LastModifyDate");
                ReportPropertyChanged("LastModifyDate");
            }
        }
        private global::System.DateTime _LastModifyDate;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="CTM505")]
    [Serializable()]
    public partial class CTM505 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 TaskID
        {
            get
            {
                return _TaskID;
            }
            set
            {
                if (_TaskID != value)
                {
                    ReportPropertyChanging("TaskID");
                    _TaskID = StructuralObject.SetValidValue(value, "TaskID");
                    ReportPropertyChanged("TaskID");
                }
            }
        }
        private global::System.Int32 _TaskID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 TaskOrder
        {
            get
            {
                return _TaskOrder;
            }
            set
            {
                if (_TaskOrder != value)
                {
                    ReportPropertyChanging("TaskOrder");
                    _TaskOrder = StructuralObject.SetValidValue(value, "TaskOrder");
                    ReportPropertyChanged("TaskOrder");
                }
            }
        }
        private global::System.Int32 _TaskOrder;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int16 TaskKind
        {
            get
            {
                return _TaskKind;
            }
            set
            {
                ReportPropertyChanging("TaskKind");
                _TaskKind = StructuralObject.SetValidValue(value, "TaskKind");
                ReportPropertyChanged("TaskKind");
            }
        }
        private global::System.Int16 _TaskKind;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean Confirmation
        {
            get
            {
                return _Confirmation;
            }
            set
            {
                ReportPropertyChanging("Confirmation");
                _Confirmation = StructuralObject.SetValidValue(value, "Confirmation");
                ReportPropertyChanged("Confirmation");
            }
        }
        private global::System.Boolean _Confirmation;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 Result
        {
            get
            {
                return _Result;
            }
            set
            {
                ReportPropertyChanging("Result");
                _Result = StructuralObject.SetValidValue(value, "Result");
                ReportPropertyChanged("Result");
            }
        }
        private global::System.Int32 _Result;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DetailedResult
        {
            get
            {
                return _DetailedResult;
            }
            set
            {
                ReportPropertyChanging("DetailedResult");
                _DetailedResult = StructuralObject.SetValidValue(value, true, "DetailedResult");
                ReportPropertyChanged("DetailedResult");
            }
        }
        private global::System.String _DetailedResult;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime ExecDateTime
        {
            get
            {
                return _ExecDateTime;
            }
            set
            {
                ReportPropertyChanging("ExecDateTime");
                _ExecDateTime = StructuralObject.SetValidValue(value, "ExecDateTime");
                ReportPropertyChanged("ExecDateTime");
            }
        }
        private global::System.DateTime _ExecDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte Status
        {
            get
            {
                return _Status;
            }
            set
            {
                ReportPropertyChanging("Status");
                _Status = StructuralObject.SetValidValue(value, "Status");
                ReportPropertyChanged("Status");
            }
        }
        private global::System.Byte _Status;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 ResultCode
        {
            get
            {
                return _ResultCode;
            }
            set
            {
                ReportPropertyChanging("ResultCode");
                _ResultCode = StructuralObject.SetValidValue(value, "ResultCode");
                ReportPropertyChanged("ResultCode");
            }
        }
        private global::System.Int32 _ResultCode;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean DeletedFlag
        {
            get
            {
                return _DeletedFlag;
            }
            set
            {
                ReportPropertyChanging("DeletedFlag");
                _DeletedFlag = StructuralObject.SetValidValue(value, "DeletedFlag");
                ReportPropertyChanged("DeletedFlag");
            }
        }
        private global::System.Boolean _DeletedFlag;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LastModifyUser
        {
            get
            {
                return _LastModifyUser;
            }
            set
            {
                ReportPropertyChanging("LastModifyUser");
                _LastModifyUser = StructuralObject.SetValidValue(value, true, "LastModifyUser");
                ReportPropertyChanged("LastModifyUser");
            }
        }
        private global::System.String _LastModifyUser;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime LastModifyDate
        {
            get
            {
                return _LastModifyDate;
            }
            set
            {
                ReportPropertyChanging("LastModifyDate");
                _LastModifyDate = StructuralObject.SetValidValue(value, "LastModifyDate");
                ReportPropertyChanged("LastModifyDate");
            }
        }
        private global::System.DateTime _LastModifyDate;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="CTM506")]
    [Serializable()]
    public partial class CTM506 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 TaskID
        {
            get
            {
                return _TaskID;
            }
            set
            {
                if (_TaskID != value)
                {
                    ReportPropertyChanging("TaskID");
                    _TaskID = StructuralObject.SetValidValue(value, "TaskID");
                    ReportPropertyChanged("TaskID");
                }
            }
        }
        private global::System.Int32 _TaskID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ModelID
        {
            get
            {
                return _ModelID;
            }
            set
            {
                if (_ModelID != value)
                {
                    ReportPropertyChanging("ModelID");
                    _ModelID = StructuralObject.SetValidValue(value, "ModelID");
                    ReportPropertyChanged("ModelID");
                }
            }
        }
        private global::System.Int32 _ModelID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LastModifyUser
        {
            get
            {
                return _LastModifyUser;
            }
            set
            {
                ReportPropertyChanging("LastModifyUser");
                _LastModifyUser = StructuralObject.SetValidValue(value, true, "LastModifyUser");
                ReportPropertyChanged("LastModifyUser");
            }
        }
        private global::System.String _LastModifyUser;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime LastModifyDate
        {
            get
            {
                return _LastModifyDate;
            }
            set
            {
                ReportPropertyChanging("LastModifyDate");
                _LastModifyDate = StructuralObject.SetValidValue(value, "LastModifyDate");
                ReportPropertyChanged("LastModifyDate");
            }
        }
        private global::System.DateTime _LastModifyDate;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="CTM511")]
    [Serializable()]
    public partial class CTM511 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 TaskID
        {
            get
            {
                return _TaskID;
            }
            set
            {
                if (_TaskID != value)
                {
                    ReportPropertyChanging("TaskID");
                    _TaskID = StructuralObject.SetValidValue(value, "TaskID");
                    ReportPropertyChanged("TaskID");
                }
            }
        }
        private global::System.Int32 _TaskID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Byte ExecKind
        {
            get
            {
                return _ExecKind;
            }
            set
            {
                if (_ExecKind != value)
                {
                    ReportPropertyChanging("ExecKind");
                    _ExecKind = StructuralObject.SetValidValue(value, "ExecKind");
                    ReportPropertyChanged("ExecKind");
                }
            }
        }
        private global::System.Byte _ExecKind;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 Result
        {
            get
            {
                return _Result;
            }
            set
            {
                ReportPropertyChanging("Result");
                _Result = StructuralObject.SetValidValue(value, "Result");
                ReportPropertyChanged("Result");
            }
        }
        private global::System.Int32 _Result;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DetailedResult
        {
            get
            {
                return _DetailedResult;
            }
            set
            {
                ReportPropertyChanging("DetailedResult");
                _DetailedResult = StructuralObject.SetValidValue(value, true, "DetailedResult");
                ReportPropertyChanged("DetailedResult");
            }
        }
        private global::System.String _DetailedResult;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime ExecDateTime
        {
            get
            {
                return _ExecDateTime;
            }
            set
            {
                ReportPropertyChanging("ExecDateTime");
                _ExecDateTime = StructuralObject.SetValidValue(value, "ExecDateTime");
                ReportPropertyChanged("ExecDateTime");
            }
        }
        private global::System.DateTime _ExecDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte Status
        {
            get
            {
                return _Status;
            }
            set
            {
                ReportPropertyChanging("Status");
                _Status = StructuralObject.SetValidValue(value, "Status");
                ReportPropertyChanged("Status");
            }
        }
        private global::System.Byte _Status;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean DeletedFlag
        {
            get
            {
                return _DeletedFlag;
            }
            set
            {
                ReportPropertyChanging("DeletedFlag");
                _DeletedFlag = StructuralObject.SetValidValue(value, "DeletedFlag");
                ReportPropertyChanged("DeletedFlag");
            }
        }
        private global::System.Boolean _DeletedFlag;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LastModifyUser
        {
            get
            {
                return _LastModifyUser;
            }
            set
            {
                ReportPropertyChanging("LastModifyUser");
                _LastModifyUser = StructuralObject.SetValidValue(value, true, "LastModifyUser");
                ReportPropertyChanged("LastModifyUser");
            }
        }
        private global::System.String _LastModifyUser;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime LastModifyDate
        {
            get
            {
                return _LastModifyDate;
            }
            set
            {
                ReportPropertyChanging("LastModifyDate");
                _LastModifyDate = StructuralObject.SetValidValue(value, "LastModifyDate");
                ReportPropertyChanged("LastModifyDate");
            }
        }
        private global::System.DateTime _LastModifyDate;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="CTM512")]
    [Serializable()]
    public partial class CTM512 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 TaskID
        {
            get
            {
                return _TaskID;
            }
            set
            {
                if (_TaskID != value)
                {
                    ReportPropertyChanging("TaskID");
                    _TaskID = StructuralObject.SetValidValue(value, "TaskID");
                    ReportPropertyChanged("TaskID");
                }
            }
        }
        private global::System.Int32 _TaskID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Byte SequenceNo
        {
            get
            {
                return _SequenceNo;
            }
            set
            {
                if (_SequenceNo != value)
                {
                    ReportPropertyChanging("SequenceNo");
                    _SequenceNo = StructuralObject.SetValidValue(value, "SequenceNo");
                    ReportPropertyChanged("SequenceNo");
                }
            }
        }
        private global::System.Byte _SequenceNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime ExecDate
        {
            get
            {
                return _ExecDate;
            }
            set
            {
                ReportPropertyChanging("ExecDate");
                _ExecDate = StructuralObject.SetValidValue(value, "ExecDate");
                ReportPropertyChanged("ExecDate");
            }
        }
        private global::System.DateTime _ExecDate;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Target
        {
            get
            {
                return _Target;
            }
            set
            {
                ReportPropertyChanging("Target");
                _Target = StructuralObject.SetValidValue(value, true, "Target");
                ReportPropertyChanged("Target");
            }
        }
        private global::System.String _Target;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Destination
        {
            get
            {
                return _Destination;
            }
            set
            {
                ReportPropertyChanging("Destination");
                _Destination = StructuralObject.SetValidValue(value, true, "Destination");
                ReportPropertyChanged("Destination");
            }
        }
        private global::System.String _Destination;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LastModifyUser
        {
            get
            {
                return _LastModifyUser;
            }
            set
            {
                ReportPropertyChanging("LastModifyUser");
                _LastModifyUser = StructuralObject.SetValidValue(value, true, "LastModifyUser");
                ReportPropertyChanged("LastModifyUser");
            }
        }
        private global::System.String _LastModifyUser;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime LastModifyDate
        {
            get
            {
                return _LastModifyDate;
            }
            set
            {
                ReportPropertyChanging("LastModifyDate");
                _LastModifyDate = StructuralObject.SetValidValue(value, "LastModifyDate");
                ReportPropertyChanged("LastModifyDate");
            }
        }
        private global::System.DateTime _LastModifyDate;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="CTM601")]
    [Serializable()]
    public partial class CTM601 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 RuleID
        {
            get
            {
                return _RuleID;
            }
            set
            {
                if (_RuleID != value)
                {
                    ReportPropertyChanging("RuleID");
                    _RuleID = StructuralObject.SetValidValue(value, "RuleID");
                    ReportPropertyChanged("RuleID");
                }
            }
        }
        private global::System.Int32 _RuleID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String RuleName
        {
            get
            {
                return _RuleName;
            }
            set
            {
                ReportPropertyChanging("RuleName");
                _RuleName = StructuralObject.SetValidValue(value, true, "RuleName");
                ReportPropertyChanged("RuleName");
            }
        }
        private global::System.String _RuleName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte Target
        {
            get
            {
                return _Target;
            }
            set
            {
                ReportPropertyChanging("Target");
                _Target = StructuralObject.SetValidValue(value, "Target");
                ReportPropertyChanged("Target");
            }
        }
        private global::System.Byte _Target;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte Rule
        {
            get
            {
                return _Rule;
            }
            set
            {
                ReportPropertyChanging("Rule");
                _Rule = StructuralObject.SetValidValue(value, "Rule");
                ReportPropertyChanged("Rule");
            }
        }
        private global::System.Byte _Rule;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String RuleDetails
        {
            get
            {
                return _RuleDetails;
            }
            set
            {
                ReportPropertyChanging("RuleDetails");
                _RuleDetails = StructuralObject.SetValidValue(value, true, "RuleDetails");
                ReportPropertyChanged("RuleDetails");
            }
        }
        private global::System.String _RuleDetails;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean SendLimit
        {
            get
            {
                return _SendLimit;
            }
            set
            {
                ReportPropertyChanging("SendLimit");
                _SendLimit = StructuralObject.SetValidValue(value, "SendLimit");
                ReportPropertyChanged("SendLimit");
            }
        }
        private global::System.Boolean _SendLimit;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int16 SendMax
        {
            get
            {
                return _SendMax;
            }
            set
            {
                ReportPropertyChanging("SendMax");
                _SendMax = StructuralObject.SetValidValue(value, "SendMax");
                ReportPropertyChanged("SendMax");
            }
        }
        private global::System.Int16 _SendMax;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 SendCount
        {
            get
            {
                return _SendCount;
            }
            set
            {
                ReportPropertyChanging("SendCount");
                _SendCount = StructuralObject.SetValidValue(value, "SendCount");
                ReportPropertyChanged("SendCount");
            }
        }
        private global::System.Int32 _SendCount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                ReportPropertyChanging("Comment");
                _Comment = StructuralObject.SetValidValue(value, true, "Comment");
                ReportPropertyChanged("Comment");
            }
        }
        private global::System.String _Comment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EntryUserName
        {
            get
            {
                return _EntryUserName;
            }
            set
            {
                ReportPropertyChanging("EntryUserName");
                _EntryUserName = StructuralObject.SetValidValue(value, true, "EntryUserName");
                ReportPropertyChanged("EntryUserName");
            }
        }
        private global::System.String _EntryUserName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime EntryDateTime
        {
            get
            {
                return _EntryDateTime;
            }
            set
            {
                ReportPropertyChanging("EntryDateTime");
                _EntryDateTime = StructuralObject.SetValidValue(value, "EntryDateTime");
                ReportPropertyChanged("EntryDateTime");
            }
        }
        private global::System.DateTime _EntryDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LastModifyUser
        {
            get
            {
                return _LastModifyUser;
            }
            set
            {
                ReportPropertyChanging("LastModifyUser");
                _LastModifyUser = StructuralObject.SetValidValue(value, true, "LastModifyUser");
                ReportPropertyChanged("LastModifyUser");
            }
        }
        private global::System.String _LastModifyUser;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime LastModifyDate
        {
            get
            {
                return _LastModifyDate;
            }
            set
            {
                ReportPropertyChanging("LastModifyDate");
                _LastModifyDate = StructuralObject.SetValidValue(value, "LastModifyDate");
                ReportPropertyChanged("LastModifyDate");
            }
        }
        private global::System.DateTime _LastModifyDate;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="CTM602")]
    [Serializable()]
    public partial class CTM602 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 RuleID
        {
            get
            {
                return _RuleID;
            }
            set
            {
                if (_RuleID != value)
                {
                    ReportPropertyChanging("RuleID");
                    _RuleID = StructuralObject.SetValidValue(value, "RuleID");
                    ReportPropertyChanged("RuleID");
                }
            }
        }
        private global::System.Int32 _RuleID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 TargetID
        {
            get
            {
                return _TargetID;
            }
            set
            {
                if (_TargetID != value)
                {
                    ReportPropertyChanging("TargetID");
                    _TargetID = StructuralObject.SetValidValue(value, "TargetID");
                    ReportPropertyChanged("TargetID");
                }
            }
        }
        private global::System.Int32 _TargetID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 SendCount
        {
            get
            {
                return _SendCount;
            }
            set
            {
                ReportPropertyChanging("SendCount");
                _SendCount = StructuralObject.SetValidValue(value, "SendCount");
                ReportPropertyChanged("SendCount");
            }
        }
        private global::System.Int32 _SendCount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> LastDateTime
        {
            get
            {
                return _LastDateTime;
            }
            set
            {
                ReportPropertyChanging("LastDateTime");
                _LastDateTime = StructuralObject.SetValidValue(value, "LastDateTime");
                ReportPropertyChanged("LastDateTime");
            }
        }
        private Nullable<global::System.DateTime> _LastDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LastModifyUser
        {
            get
            {
                return _LastModifyUser;
            }
            set
            {
                ReportPropertyChanging("LastModifyUser");
                _LastModifyUser = StructuralObject.SetValidValue(value, true, "LastModifyUser");
                ReportPropertyChanged("LastModifyUser");
            }
        }
        private global::System.String _LastModifyUser;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime LastModifyDate
        {
            get
            {
                return _LastModifyDate;
            }
            set
            {
                ReportPropertyChanging("LastModifyDate");
                _LastModifyDate = StructuralObject.SetValidValue(value, "LastModifyDate");
                ReportPropertyChanged("LastModifyDate");
            }
        }
        private global::System.DateTime _LastModifyDate;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="CTM603")]
    [Serializable()]
    public partial class CTM603 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 RuleID
        {
            get
            {
                return _RuleID;
            }
            set
            {
                if (_RuleID != value)
                {
                    ReportPropertyChanging("RuleID");
                    _RuleID = StructuralObject.SetValidValue(value, "RuleID");
                    ReportPropertyChanged("RuleID");
                }
            }
        }
        private global::System.Int32 _RuleID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.DateTime SendDateTime
        {
            get
            {
                return _SendDateTime;
            }
            set
            {
                if (_SendDateTime != value)
                {
                    ReportPropertyChanging("SendDateTime");
                    _SendDateTime = StructuralObject.SetValidValue(value, "SendDateTime");
                    ReportPropertyChanged("SendDateTime");
                }
            }
        }
        private global::System.DateTime _SendDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Byte Target
        {
            get
            {
                return _Target;
            }
            set
            {
                if (_Target != value)
                {
                    ReportPropertyChanging("Target");
                    _Target = StructuralObject.SetValidValue(value, "Target");
                    ReportPropertyChanged("Target");
                }
            }
        }
        private global::System.Byte _Target;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 TargetID
        {
            get
            {
                return _TargetID;
            }
            set
            {
                if (_TargetID != value)
                {
                    ReportPropertyChanging("TargetID");
                    _TargetID = StructuralObject.SetValidValue(value, "TargetID");
                    ReportPropertyChanged("TargetID");
                }
            }
        }
        private global::System.Int32 _TargetID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LastModifyUser
        {
            get
            {
                return _LastModifyUser;
            }
            set
            {
                ReportPropertyChanging("LastModifyUser");
                _LastModifyUser = StructuralObject.SetValidValue(value, true, "LastModifyUser");
                ReportPropertyChanged("LastModifyUser");
            }
        }
        private global::System.String _LastModifyUser;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime LastModifyDate
        {
            get
            {
                return _LastModifyDate;
            }
            set
            {
                ReportPropertyChanging("LastModifyDate");
                _LastModifyDate = StructuralObject.SetValidValue(value, "LastModifyDate");
                ReportPropertyChanged("LastModifyDate");
            }
        }
        private global::System.DateTime _LastModifyDate;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM1031")]
    [Serializable()]
    public partial class VIEWCTM1031 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 UseGroupID
        {
            get
            {
                return _UseGroupID;
            }
            set
            {
                ReportPropertyChanging("UseGroupID");
                _UseGroupID = StructuralObject.SetValidValue(value, "UseGroupID");
                ReportPropertyChanged("UseGroupID");
            }
        }
        private global::System.Int32 _UseGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceName
        {
            get
            {
                return _DeviceName;
            }
            set
            {
                ReportPropertyChanging("DeviceName");
                _DeviceName = StructuralObject.SetValidValue(value, true, "DeviceName");
                ReportPropertyChanged("DeviceName");
            }
        }
        private global::System.String _DeviceName;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM1032")]
    [Serializable()]
    public partial class VIEWCTM1032 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 UseGroupID
        {
            get
            {
                return _UseGroupID;
            }
            set
            {
                ReportPropertyChanging("UseGroupID");
                _UseGroupID = StructuralObject.SetValidValue(value, "UseGroupID");
                ReportPropertyChanged("UseGroupID");
            }
        }
        private global::System.Int32 _UseGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceName
        {
            get
            {
                return _DeviceName;
            }
            set
            {
                ReportPropertyChanging("DeviceName");
                _DeviceName = StructuralObject.SetValidValue(value, true, "DeviceName");
                ReportPropertyChanged("DeviceName");
            }
        }
        private global::System.String _DeviceName;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM1033")]
    [Serializable()]
    public partial class VIEWCTM1033 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 UseGroupID
        {
            get
            {
                return _UseGroupID;
            }
            set
            {
                ReportPropertyChanging("UseGroupID");
                _UseGroupID = StructuralObject.SetValidValue(value, "UseGroupID");
                ReportPropertyChanged("UseGroupID");
            }
        }
        private global::System.Int32 _UseGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceName
        {
            get
            {
                return _DeviceName;
            }
            set
            {
                ReportPropertyChanging("DeviceName");
                _DeviceName = StructuralObject.SetValidValue(value, true, "DeviceName");
                ReportPropertyChanged("DeviceName");
            }
        }
        private global::System.String _DeviceName;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM1041")]
    [Serializable()]
    public partial class VIEWCTM1041 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 PlaceGroupID
        {
            get
            {
                return _PlaceGroupID;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupID");
                _PlaceGroupID = StructuralObject.SetValidValue(value, "PlaceGroupID");
                ReportPropertyChanged("PlaceGroupID");
            }
        }
        private global::System.Int32 _PlaceGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceName
        {
            get
            {
                return _DeviceName;
            }
            set
            {
                ReportPropertyChanging("DeviceName");
                _DeviceName = StructuralObject.SetValidValue(value, true, "DeviceName");
                ReportPropertyChanged("DeviceName");
            }
        }
        private global::System.String _DeviceName;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM1042")]
    [Serializable()]
    public partial class VIEWCTM1042 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 PlaceGroupID
        {
            get
            {
                return _PlaceGroupID;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupID");
                _PlaceGroupID = StructuralObject.SetValidValue(value, "PlaceGroupID");
                ReportPropertyChanged("PlaceGroupID");
            }
        }
        private global::System.Int32 _PlaceGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceName
        {
            get
            {
                return _DeviceName;
            }
            set
            {
                ReportPropertyChanging("DeviceName");
                _DeviceName = StructuralObject.SetValidValue(value, true, "DeviceName");
                ReportPropertyChanged("DeviceName");
            }
        }
        private global::System.String _DeviceName;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM1043")]
    [Serializable()]
    public partial class VIEWCTM1043 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 PlaceGroupID
        {
            get
            {
                return _PlaceGroupID;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupID");
                _PlaceGroupID = StructuralObject.SetValidValue(value, "PlaceGroupID");
                ReportPropertyChanged("PlaceGroupID");
            }
        }
        private global::System.Int32 _PlaceGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceName
        {
            get
            {
                return _DeviceName;
            }
            set
            {
                ReportPropertyChanging("DeviceName");
                _DeviceName = StructuralObject.SetValidValue(value, true, "DeviceName");
                ReportPropertyChanged("DeviceName");
            }
        }
        private global::System.String _DeviceName;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM2011")]
    [Serializable()]
    public partial class VIEWCTM2011 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 PlaceGroupID
        {
            get
            {
                return _PlaceGroupID;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupID");
                _PlaceGroupID = StructuralObject.SetValidValue(value, "PlaceGroupID");
                ReportPropertyChanged("PlaceGroupID");
            }
        }
        private global::System.Int32 _PlaceGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 UseGroupID
        {
            get
            {
                return _UseGroupID;
            }
            set
            {
                ReportPropertyChanging("UseGroupID");
                _UseGroupID = StructuralObject.SetValidValue(value, "UseGroupID");
                ReportPropertyChanged("UseGroupID");
            }
        }
        private global::System.Int32 _UseGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceName
        {
            get
            {
                return _DeviceName;
            }
            set
            {
                ReportPropertyChanging("DeviceName");
                _DeviceName = StructuralObject.SetValidValue(value, true, "DeviceName");
                ReportPropertyChanged("DeviceName");
            }
        }
        private global::System.String _DeviceName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                ReportPropertyChanging("SerialNo");
                _SerialNo = StructuralObject.SetValidValue(value, true, "SerialNo");
                ReportPropertyChanged("SerialNo");
            }
        }
        private global::System.String _SerialNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ModelName
        {
            get
            {
                return _ModelName;
            }
            set
            {
                ReportPropertyChanging("ModelName");
                _ModelName = StructuralObject.SetValidValue(value, true, "ModelName");
                ReportPropertyChanged("ModelName");
            }
        }
        private global::System.String _ModelName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                ReportPropertyChanging("Comment");
                _Comment = StructuralObject.SetValidValue(value, true, "Comment");
                ReportPropertyChanged("Comment");
            }
        }
        private global::System.String _Comment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PlaceGroupName
        {
            get
            {
                return _PlaceGroupName;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupName");
                _PlaceGroupName = StructuralObject.SetValidValue(value, true, "PlaceGroupName");
                ReportPropertyChanged("PlaceGroupName");
            }
        }
        private global::System.String _PlaceGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UseGroupName
        {
            get
            {
                return _UseGroupName;
            }
            set
            {
                ReportPropertyChanging("UseGroupName");
                _UseGroupName = StructuralObject.SetValidValue(value, true, "UseGroupName");
                ReportPropertyChanged("UseGroupName");
            }
        }
        private global::System.String _UseGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WLANIPAddress
        {
            get
            {
                return _WLANIPAddress;
            }
            set
            {
                ReportPropertyChanging("WLANIPAddress");
                _WLANIPAddress = StructuralObject.SetValidValue(value, true, "WLANIPAddress");
                ReportPropertyChanged("WLANIPAddress");
            }
        }
        private global::System.String _WLANIPAddress;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WLANSubnetMask
        {
            get
            {
                return _WLANSubnetMask;
            }
            set
            {
                ReportPropertyChanging("WLANSubnetMask");
                _WLANSubnetMask = StructuralObject.SetValidValue(value, true, "WLANSubnetMask");
                ReportPropertyChanged("WLANSubnetMask");
            }
        }
        private global::System.String _WLANSubnetMask;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WLANGateway
        {
            get
            {
                return _WLANGateway;
            }
            set
            {
                ReportPropertyChanging("WLANGateway");
                _WLANGateway = StructuralObject.SetValidValue(value, true, "WLANGateway");
                ReportPropertyChanged("WLANGateway");
            }
        }
        private global::System.String _WLANGateway;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WLANDNS1
        {
            get
            {
                return _WLANDNS1;
            }
            set
            {
                ReportPropertyChanging("WLANDNS1");
                _WLANDNS1 = StructuralObject.SetValidValue(value, true, "WLANDNS1");
                ReportPropertyChanged("WLANDNS1");
            }
        }
        private global::System.String _WLANDNS1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WLANDNS2
        {
            get
            {
                return _WLANDNS2;
            }
            set
            {
                ReportPropertyChanging("WLANDNS2");
                _WLANDNS2 = StructuralObject.SetValidValue(value, true, "WLANDNS2");
                ReportPropertyChanged("WLANDNS2");
            }
        }
        private global::System.String _WLANDNS2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WLANWINS1
        {
            get
            {
                return _WLANWINS1;
            }
            set
            {
                ReportPropertyChanging("WLANWINS1");
                _WLANWINS1 = StructuralObject.SetValidValue(value, true, "WLANWINS1");
                ReportPropertyChanged("WLANWINS1");
            }
        }
        private global::System.String _WLANWINS1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WLANWINS2
        {
            get
            {
                return _WLANWINS2;
            }
            set
            {
                ReportPropertyChanging("WLANWINS2");
                _WLANWINS2 = StructuralObject.SetValidValue(value, true, "WLANWINS2");
                ReportPropertyChanged("WLANWINS2");
            }
        }
        private global::System.String _WLANWINS2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String OpBand
        {
            get
            {
                return _OpBand;
            }
            set
            {
                ReportPropertyChanging("OpBand");
                _OpBand = StructuralObject.SetValidValue(value, true, "OpBand");
                ReportPropertyChanged("OpBand");
            }
        }
        private global::System.String _OpBand;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String OpChannel11bgn
        {
            get
            {
                return _OpChannel11bgn;
            }
            set
            {
                ReportPropertyChanging("OpChannel11bgn");
                _OpChannel11bgn = StructuralObject.SetValidValue(value, true, "OpChannel11bgn");
                ReportPropertyChanged("OpChannel11bgn");
            }
        }
        private global::System.String _OpChannel11bgn;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String OpChannel11a
        {
            get
            {
                return _OpChannel11a;
            }
            set
            {
                ReportPropertyChanging("OpChannel11a");
                _OpChannel11a = StructuralObject.SetValidValue(value, true, "OpChannel11a");
                ReportPropertyChanged("OpChannel11a");
            }
        }
        private global::System.String _OpChannel11a;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LANIPAddress
        {
            get
            {
                return _LANIPAddress;
            }
            set
            {
                ReportPropertyChanging("LANIPAddress");
                _LANIPAddress = StructuralObject.SetValidValue(value, true, "LANIPAddress");
                ReportPropertyChanged("LANIPAddress");
            }
        }
        private global::System.String _LANIPAddress;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LANSubnetMask
        {
            get
            {
                return _LANSubnetMask;
            }
            set
            {
                ReportPropertyChanging("LANSubnetMask");
                _LANSubnetMask = StructuralObject.SetValidValue(value, true, "LANSubnetMask");
                ReportPropertyChanged("LANSubnetMask");
            }
        }
        private global::System.String _LANSubnetMask;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LANGateway
        {
            get
            {
                return _LANGateway;
            }
            set
            {
                ReportPropertyChanging("LANGateway");
                _LANGateway = StructuralObject.SetValidValue(value, true, "LANGateway");
                ReportPropertyChanged("LANGateway");
            }
        }
        private global::System.String _LANGateway;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LANDNS1
        {
            get
            {
                return _LANDNS1;
            }
            set
            {
                ReportPropertyChanging("LANDNS1");
                _LANDNS1 = StructuralObject.SetValidValue(value, true, "LANDNS1");
                ReportPropertyChanged("LANDNS1");
            }
        }
        private global::System.String _LANDNS1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LANDNS2
        {
            get
            {
                return _LANDNS2;
            }
            set
            {
                ReportPropertyChanging("LANDNS2");
                _LANDNS2 = StructuralObject.SetValidValue(value, true, "LANDNS2");
                ReportPropertyChanged("LANDNS2");
            }
        }
        private global::System.String _LANDNS2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LANWINS1
        {
            get
            {
                return _LANWINS1;
            }
            set
            {
                ReportPropertyChanging("LANWINS1");
                _LANWINS1 = StructuralObject.SetValidValue(value, true, "LANWINS1");
                ReportPropertyChanged("LANWINS1");
            }
        }
        private global::System.String _LANWINS1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LANWINS2
        {
            get
            {
                return _LANWINS2;
            }
            set
            {
                ReportPropertyChanging("LANWINS2");
                _LANWINS2 = StructuralObject.SetValidValue(value, true, "LANWINS2");
                ReportPropertyChanged("LANWINS2");
            }
        }
        private global::System.String _LANWINS2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WANRASEntryName
        {
            get
            {
                return _WANRASEntryName;
            }
            set
            {
                ReportPropertyChanging("WANRASEntryName");
                _WANRASEntryName = StructuralObject.SetValidValue(value, true, "WANRASEntryName");
                ReportPropertyChanged("WANRASEntryName");
            }
        }
        private global::System.String _WANRASEntryName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WANRASProvider
        {
            get
            {
                return _WANRASProvider;
            }
            set
            {
                ReportPropertyChanging("WANRASProvider");
                _WANRASProvider = StructuralObject.SetValidValue(value, true, "WANRASProvider");
                ReportPropertyChanged("WANRASProvider");
            }
        }
        private global::System.String _WANRASProvider;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WANRASUserName
        {
            get
            {
                return _WANRASUserName;
            }
            set
            {
                ReportPropertyChanging("WANRASUserName");
                _WANRASUserName = StructuralObject.SetValidValue(value, true, "WANRASUserName");
                ReportPropertyChanged("WANRASUserName");
            }
        }
        private global::System.String _WANRASUserName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WANRASPassword
        {
            get
            {
                return _WANRASPassword;
            }
            set
            {
                ReportPropertyChanging("WANRASPassword");
                _WANRASPassword = StructuralObject.SetValidValue(value, true, "WANRASPassword");
                ReportPropertyChanged("WANRASPassword");
            }
        }
        private global::System.String _WANRASPassword;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String AssetMgtNo
        {
            get
            {
                return _AssetMgtNo;
            }
            set
            {
                ReportPropertyChanging("AssetMgtNo");
                _AssetMgtNo = StructuralObject.SetValidValue(value, true, "AssetMgtNo");
                ReportPropertyChanged("AssetMgtNo");
            }
        }
        private global::System.String _AssetMgtNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String IntroForm
        {
            get
            {
                return _IntroForm;
            }
            set
            {
                ReportPropertyChanging("IntroForm");
                _IntroForm = StructuralObject.SetValidValue(value, true, "IntroForm");
                ReportPropertyChanged("IntroForm");
            }
        }
        private global::System.String _IntroForm;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Deadline
        {
            get
            {
                return _Deadline;
            }
            set
            {
                ReportPropertyChanging("Deadline");
                _Deadline = StructuralObject.SetValidValue(value, true, "Deadline");
                ReportPropertyChanged("Deadline");
            }
        }
        private global::System.String _Deadline;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Purchase
        {
            get
            {
                return _Purchase;
            }
            set
            {
                ReportPropertyChanging("Purchase");
                _Purchase = StructuralObject.SetValidValue(value, true, "Purchase");
                ReportPropertyChanged("Purchase");
            }
        }
        private global::System.String _Purchase;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Destination
        {
            get
            {
                return _Destination;
            }
            set
            {
                ReportPropertyChanging("Destination");
                _Destination = StructuralObject.SetValidValue(value, true, "Destination");
                ReportPropertyChanged("Destination");
            }
        }
        private global::System.String _Destination;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String MgtDept1
        {
            get
            {
                return _MgtDept1;
            }
            set
            {
                ReportPropertyChanging("MgtDept1");
                _MgtDept1 = StructuralObject.SetValidValue(value, true, "MgtDept1");
                ReportPropertyChanged("MgtDept1");
            }
        }
        private global::System.String _MgtDept1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String MgtDept2
        {
            get
            {
                return _MgtDept2;
            }
            set
            {
                ReportPropertyChanging("MgtDept2");
                _MgtDept2 = StructuralObject.SetValidValue(value, true, "MgtDept2");
                ReportPropertyChanged("MgtDept2");
            }
        }
        private global::System.String _MgtDept2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String MgtUserName
        {
            get
            {
                return _MgtUserName;
            }
            set
            {
                ReportPropertyChanging("MgtUserName");
                _MgtUserName = StructuralObject.SetValidValue(value, true, "MgtUserName");
                ReportPropertyChanged("MgtUserName");
            }
        }
        private global::System.String _MgtUserName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String IntroDate
        {
            get
            {
                return _IntroDate;
            }
            set
            {
                ReportPropertyChanging("IntroDate");
                _IntroDate = StructuralObject.SetValidValue(value, true, "IntroDate");
                ReportPropertyChanged("IntroDate");
            }
        }
        private global::System.String _IntroDate;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UpdateDate
        {
            get
            {
                return _UpdateDate;
            }
            set
            {
                ReportPropertyChanging("UpdateDate");
                _UpdateDate = StructuralObject.SetValidValue(value, true, "UpdateDate");
                ReportPropertyChanged("UpdateDate");
            }
        }
        private global::System.String _UpdateDate;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte WLANDHCP
        {
            get
            {
                return _WLANDHCP;
            }
            set
            {
                ReportPropertyChanging("WLANDHCP");
                _WLANDHCP = StructuralObject.SetValidValue(value, "WLANDHCP");
                ReportPropertyChanged("WLANDHCP");
            }
        }
        private global::System.Byte _WLANDHCP;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte WLANPower
        {
            get
            {
                return _WLANPower;
            }
            set
            {
                ReportPropertyChanging("WLANPower");
                _WLANPower = StructuralObject.SetValidValue(value, "WLANPower");
                ReportPropertyChanged("WLANPower");
            }
        }
        private global::System.Byte _WLANPower;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte OpPowerSave
        {
            get
            {
                return _OpPowerSave;
            }
            set
            {
                ReportPropertyChanging("OpPowerSave");
                _OpPowerSave = StructuralObject.SetValidValue(value, "OpPowerSave");
                ReportPropertyChanged("OpPowerSave");
            }
        }
        private global::System.Byte _OpPowerSave;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte OpRAvailableTime
        {
            get
            {
                return _OpRAvailableTime;
            }
            set
            {
                ReportPropertyChanging("OpRAvailableTime");
                _OpRAvailableTime = StructuralObject.SetValidValue(value, "OpRAvailableTime");
                ReportPropertyChanged("OpRAvailableTime");
            }
        }
        private global::System.Byte _OpRAvailableTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte OpRRSSISpan
        {
            get
            {
                return _OpRRSSISpan;
            }
            set
            {
                ReportPropertyChanging("OpRRSSISpan");
                _OpRRSSISpan = StructuralObject.SetValidValue(value, "OpRRSSISpan");
                ReportPropertyChanged("OpRRSSISpan");
            }
        }
        private global::System.Byte _OpRRSSISpan;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte LANDHCP
        {
            get
            {
                return _LANDHCP;
            }
            set
            {
                ReportPropertyChanging("LANDHCP");
                _LANDHCP = StructuralObject.SetValidValue(value, "LANDHCP");
                ReportPropertyChanged("LANDHCP");
            }
        }
        private global::System.Byte _LANDHCP;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte WANRASAuth
        {
            get
            {
                return _WANRASAuth;
            }
            set
            {
                ReportPropertyChanging("WANRASAuth");
                _WANRASAuth = StructuralObject.SetValidValue(value, "WANRASAuth");
                ReportPropertyChanged("WANRASAuth");
            }
        }
        private global::System.Byte _WANRASAuth;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int16 OpRSSILevel
        {
            get
            {
                return _OpRSSILevel;
            }
            set
            {
                ReportPropertyChanging("OpRSSILevel");
                _OpRSSILevel = StructuralObject.SetValidValue(value, "OpRSSILevel");
                ReportPropertyChanged("OpRSSILevel");
            }
        }
        private global::System.Int16 _OpRSSILevel;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int16 OpScanWaitTime
        {
            get
            {
                return _OpScanWaitTime;
            }
            set
            {
                ReportPropertyChanging("OpScanWaitTime");
                _OpScanWaitTime = StructuralObject.SetValidValue(value, "OpScanWaitTime");
                ReportPropertyChanged("OpScanWaitTime");
            }
        }
        private global::System.Int16 _OpScanWaitTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean ManagedFlag
        {
            get
            {
                return _ManagedFlag;
            }
            set
            {
                ReportPropertyChanging("ManagedFlag");
                _ManagedFlag = StructuralObject.SetValidValue(value, "ManagedFlag");
                ReportPropertyChanged("ManagedFlag");
            }
        }
        private global::System.Boolean _ManagedFlag;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID1Name
        {
            get
            {
                return _SSID1Name;
            }
            set
            {
                ReportPropertyChanging("SSID1Name");
                _SSID1Name = StructuralObject.SetValidValue(value, true, "SSID1Name");
                ReportPropertyChanged("SSID1Name");
            }
        }
        private global::System.String _SSID1Name;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID1PSKKey
        {
            get
            {
                return _SSID1PSKKey;
            }
            set
            {
                ReportPropertyChanging("SSID1PSKKey");
                _SSID1PSKKey = StructuralObject.SetValidValue(value, true, "SSID1PSKKey");
                ReportPropertyChanged("SSID1PSKKey");
            }
        }
        private global::System.String _SSID1PSKKey;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID1WEPKey
        {
            get
            {
                return _SSID1WEPKey;
            }
            set
            {
                ReportPropertyChanging("SSID1WEPKey");
                _SSID1WEPKey = StructuralObject.SetValidValue(value, true, "SSID1WEPKey");
                ReportPropertyChanged("SSID1WEPKey");
            }
        }
        private global::System.String _SSID1WEPKey;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID1PEAPUName
        {
            get
            {
                return _SSID1PEAPUName;
            }
            set
            {
                ReportPropertyChanging("SSID1PEAPUName");
                _SSID1PEAPUName = StructuralObject.SetValidValue(value, true, "SSID1PEAPUName");
                ReportPropertyChanged("SSID1PEAPUName");
            }
        }
        private global::System.String _SSID1PEAPUName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID1PEAPPWD
        {
            get
            {
                return _SSID1PEAPPWD;
            }
            set
            {
                ReportPropertyChanging("SSID1PEAPPWD");
                _SSID1PEAPPWD = StructuralObject.SetValidValue(value, true, "SSID1PEAPPWD");
                ReportPropertyChanged("SSID1PEAPPWD");
            }
        }
        private global::System.String _SSID1PEAPPWD;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID1PEAPDom
        {
            get
            {
                return _SSID1PEAPDom;
            }
            set
            {
                ReportPropertyChanging("SSID1PEAPDom");
                _SSID1PEAPDom = StructuralObject.SetValidValue(value, true, "SSID1PEAPDom");
                ReportPropertyChanged("SSID1PEAPDom");
            }
        }
        private global::System.String _SSID1PEAPDom;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID1EAPTLSUName
        {
            get
            {
                return _SSID1EAPTLSUName;
            }
            set
            {
                ReportPropertyChanging("SSID1EAPTLSUName");
                _SSID1EAPTLSUName = StructuralObject.SetValidValue(value, true, "SSID1EAPTLSUName");
                ReportPropertyChanged("SSID1EAPTLSUName");
            }
        }
        private global::System.String _SSID1EAPTLSUName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID1EAPTLSCer
        {
            get
            {
                return _SSID1EAPTLSCer;
            }
            set
            {
                ReportPropertyChanging("SSID1EAPTLSCer");
                _SSID1EAPTLSCer = StructuralObject.SetValidValue(value, true, "SSID1EAPTLSCer");
                ReportPropertyChanged("SSID1EAPTLSCer");
            }
        }
        private global::System.String _SSID1EAPTLSCer;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID1EAPTLSDom
        {
            get
            {
                return _SSID1EAPTLSDom;
            }
            set
            {
                ReportPropertyChanging("SSID1EAPTLSDom");
                _SSID1EAPTLSDom = StructuralObject.SetValidValue(value, true, "SSID1EAPTLSDom");
                ReportPropertyChanged("SSID1EAPTLSDom");
            }
        }
        private global::System.String _SSID1EAPTLSDom;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID1EAPANName
        {
            get
            {
                return _SSID1EAPANName;
            }
            set
            {
                ReportPropertyChanging("SSID1EAPANName");
                _SSID1EAPANName = StructuralObject.SetValidValue(value, true, "SSID1EAPANName");
                ReportPropertyChanged("SSID1EAPANName");
            }
        }
        private global::System.String _SSID1EAPANName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID1EAPTNLPac
        {
            get
            {
                return _SSID1EAPTNLPac;
            }
            set
            {
                ReportPropertyChanging("SSID1EAPTNLPac");
                _SSID1EAPTNLPac = StructuralObject.SetValidValue(value, true, "SSID1EAPTNLPac");
                ReportPropertyChanged("SSID1EAPTNLPac");
            }
        }
        private global::System.String _SSID1EAPTNLPac;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID1EAPMCHPac
        {
            get
            {
                return _SSID1EAPMCHPac;
            }
            set
            {
                ReportPropertyChanging("SSID1EAPMCHPac");
                _SSID1EAPMCHPac = StructuralObject.SetValidValue(value, true, "SSID1EAPMCHPac");
                ReportPropertyChanged("SSID1EAPMCHPac");
            }
        }
        private global::System.String _SSID1EAPMCHPac;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID2Name
        {
            get
            {
                return _SSID2Name;
            }
            set
            {
                ReportPropertyChanging("SSID2Name");
                _SSID2Name = StructuralObject.SetValidValue(value, true, "SSID2Name");
                ReportPropertyChanged("SSID2Name");
            }
        }
        private global::System.String _SSID2Name;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID2PSKKey
        {
            get
            {
                return _SSID2PSKKey;
            }
            set
            {
                ReportPropertyChanging("SSID2PSKKey");
                _SSID2PSKKey = StructuralObject.SetValidValue(value, true, "SSID2PSKKey");
                ReportPropertyChanged("SSID2PSKKey");
            }
        }
        private global::System.String _SSID2PSKKey;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID2WEPKey
        {
            get
            {
                return _SSID2WEPKey;
            }
            set
            {
                ReportPropertyChanging("SSID2WEPKey");
                _SSID2WEPKey = StructuralObject.SetValidValue(value, true, "SSID2WEPKey");
                ReportPropertyChanged("SSID2WEPKey");
            }
        }
        private global::System.String _SSID2WEPKey;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID2PEAPUName
        {
            get
            {
                return _SSID2PEAPUName;
            }
            set
            {
                ReportPropertyChanging("SSID2PEAPUName");
                _SSID2PEAPUName = StructuralObject.SetValidValue(value, true, "SSID2PEAPUName");
                ReportPropertyChanged("SSID2PEAPUName");
            }
        }
        private global::System.String _SSID2PEAPUName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID2PEAPPWD
        {
            get
            {
                return _SSID2PEAPPWD;
            }
            set
            {
                ReportPropertyChanging("SSID2PEAPPWD");
                _SSID2PEAPPWD = StructuralObject.SetValidValue(value, true, "SSID2PEAPPWD");
                ReportPropertyChanged("SSID2PEAPPWD");
            }
        }
        private global::System.String _SSID2PEAPPWD;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID2PEAPDom
        {
            get
            {
                return _SSID2PEAPDom;
            }
            set
            {
                ReportPropertyChanging("SSID2PEAPDom");
                _SSID2PEAPDom = StructuralObject.SetValidValue(value, true, "SSID2PEAPDom");
                ReportPropertyChanged("SSID2PEAPDom");
            }
        }
        private global::System.String _SSID2PEAPDom;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID2EAPTLSUName
        {
            get
            {
                return _SSID2EAPTLSUName;
            }
            set
            {
                ReportPropertyChanging("SSID2EAPTLSUName");
                _SSID2EAPTLSUName = StructuralObject.SetValidValue(value, true, "SSID2EAPTLSUName");
                ReportPropertyChanged("SSID2EAPTLSUName");
            }
        }
        private global::System.String _SSID2EAPTLSUName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID2EAPTLSCer
        {
            get
            {
                return _SSID2EAPTLSCer;
            }
            set
            {
                ReportPropertyChanging("SSID2EAPTLSCer");
                _SSID2EAPTLSCer = StructuralObject.SetValidValue(value, true, "SSID2EAPTLSCer");
                ReportPropertyChanged("SSID2EAPTLSCer");
            }
        }
        private global::System.String _SSID2EAPTLSCer;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID2EAPTLSDom
        {
            get
            {
                return _SSID2EAPTLSDom;
            }
            set
            {
                ReportPropertyChanging("SSID2EAPTLSDom");
                _SSID2EAPTLSDom = StructuralObject.SetValidValue(value, true, "SSID2EAPTLSDom");
                ReportPropertyChanged("SSID2EAPTLSDom");
            }
        }
        private global::System.String _SSID2EAPTLSDom;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID2EAPANName
        {
            get
            {
                return _SSID2EAPANName;
            }
            set
            {
                ReportPropertyChanging("SSID2EAPANName");
                _SSID2EAPANName = StructuralObject.SetValidValue(value, true, "SSID2EAPANName");
                ReportPropertyChanged("SSID2EAPANName");
            }
        }
        private global::System.String _SSID2EAPANName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID2EAPTNLPac
        {
            get
            {
                return _SSID2EAPTNLPac;
            }
            set
            {
                ReportPropertyChanging("SSID2EAPTNLPac");
                _SSID2EAPTNLPac = StructuralObject.SetValidValue(value, true, "SSID2EAPTNLPac");
                ReportPropertyChanged("SSID2EAPTNLPac");
            }
        }
        private global::System.String _SSID2EAPTNLPac;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID2EAPMCHPac
        {
            get
            {
                return _SSID2EAPMCHPac;
            }
            set
            {
                ReportPropertyChanging("SSID2EAPMCHPac");
                _SSID2EAPMCHPac = StructuralObject.SetValidValue(value, true, "SSID2EAPMCHPac");
                ReportPropertyChanged("SSID2EAPMCHPac");
            }
        }
        private global::System.String _SSID2EAPMCHPac;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID3Name
        {
            get
            {
                return _SSID3Name;
            }
            set
            {
                ReportPropertyChanging("SSID3Name");
                _SSID3Name = StructuralObject.SetValidValue(value, true, "SSID3Name");
                ReportPropertyChanged("SSID3Name");
            }
        }
        private global::System.String _SSID3Name;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID3PSKKey
        {
            get
            {
                return _SSID3PSKKey;
            }
            set
            {
                ReportPropertyChanging("SSID3PSKKey");
                _SSID3PSKKey = StructuralObject.SetValidValue(value, true, "SSID3PSKKey");
                ReportPropertyChanged("SSID3PSKKey");
            }
        }
        private global::System.String _SSID3PSKKey;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID3WEPKey
        {
            get
            {
                return _SSID3WEPKey;
            }
            set
            {
                ReportPropertyChanging("SSID3WEPKey");
                _SSID3WEPKey = StructuralObject.SetValidValue(value, true, "SSID3WEPKey");
                ReportPropertyChanged("SSID3WEPKey");
            }
        }
        private global::System.String _SSID3WEPKey;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID3PEAPUName
        {
            get
            {
                return _SSID3PEAPUName;
            }
            set
            {
                ReportPropertyChanging("SSID3PEAPUName");
                _SSID3PEAPUName = StructuralObject.SetValidValue(value, true, "SSID3PEAPUName");
                ReportPropertyChanged("SSID3PEAPUName");
            }
        }
        private global::System.String _SSID3PEAPUName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID3PEAPPWD
        {
            get
            {
                return _SSID3PEAPPWD;
            }
            set
            {
                ReportPropertyChanging("SSID3PEAPPWD");
                _SSID3PEAPPWD = StructuralObject.SetValidValue(value, true, "SSID3PEAPPWD");
                ReportPropertyChanged("SSID3PEAPPWD");
            }
        }
        private global::System.String _SSID3PEAPPWD;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID3PEAPDom
        {
            get
            {
                return _SSID3PEAPDom;
            }
            set
            {
                ReportPropertyChanging("SSID3PEAPDom");
                _SSID3PEAPDom = StructuralObject.SetValidValue(value, true, "SSID3PEAPDom");
                ReportPropertyChanged("SSID3PEAPDom");
            }
        }
        private global::System.String _SSID3PEAPDom;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID3EAPTLSUName
        {
            get
            {
                return _SSID3EAPTLSUName;
            }
            set
            {
                ReportPropertyChanging("SSID3EAPTLSUName");
                _SSID3EAPTLSUName = StructuralObject.SetValidValue(value, true, "SSID3EAPTLSUName");
                ReportPropertyChanged("SSID3EAPTLSUName");
            }
        }
        private global::System.String _SSID3EAPTLSUName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID3EAPTLSCer
        {
            get
            {
                return _SSID3EAPTLSCer;
            }
            set
            {
                ReportPropertyChanging("SSID3EAPTLSCer");
                _SSID3EAPTLSCer = StructuralObject.SetValidValue(value, true, "SSID3EAPTLSCer");
                ReportPropertyChanged("SSID3EAPTLSCer");
            }
        }
        private global::System.String _SSID3EAPTLSCer;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID3EAPTLSDom
        {
            get
            {
                return _SSID3EAPTLSDom;
            }
            set
            {
                ReportPropertyChanging("SSID3EAPTLSDom");
                _SSID3EAPTLSDom = StructuralObject.SetValidValue(value, true, "SSID3EAPTLSDom");
                ReportPropertyChanged("SSID3EAPTLSDom");
            }
        }
        private global::System.String _SSID3EAPTLSDom;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID3EAPANName
        {
            get
            {
                return _SSID3EAPANName;
            }
            set
            {
                ReportPropertyChanging("SSID3EAPANName");
                _SSID3EAPANName = StructuralObject.SetValidValue(value, true, "SSID3EAPANName");
                ReportPropertyChanged("SSID3EAPANName");
            }
        }
        private global::System.String _SSID3EAPANName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID3EAPTNLPac
        {
            get
            {
                return _SSID3EAPTNLPac;
            }
            set
            {
                ReportPropertyChanging("SSID3EAPTNLPac");
                _SSID3EAPTNLPac = StructuralObject.SetValidValue(value, true, "SSID3EAPTNLPac");
                ReportPropertyChanged("SSID3EAPTNLPac");
            }
        }
        private global::System.String _SSID3EAPTNLPac;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID3EAPMCHPac
        {
            get
            {
                return _SSID3EAPMCHPac;
            }
            set
            {
                ReportPropertyChanging("SSID3EAPMCHPac");
                _SSID3EAPMCHPac = StructuralObject.SetValidValue(value, true, "SSID3EAPMCHPac");
                ReportPropertyChanged("SSID3EAPMCHPac");
            }
        }
        private global::System.String _SSID3EAPMCHPac;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID1Encryption
        {
            get
            {
                return _SSID1Encryption;
            }
            set
            {
                ReportPropertyChanging("SSID1Encryption");
                _SSID1Encryption = StructuralObject.SetValidValue(value, "SSID1Encryption");
                ReportPropertyChanged("SSID1Encryption");
            }
        }
        private global::System.Byte _SSID1Encryption;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID1EncryptSys
        {
            get
            {
                return _SSID1EncryptSys;
            }
            set
            {
                ReportPropertyChanging("SSID1EncryptSys");
                _SSID1EncryptSys = StructuralObject.SetValidValue(value, "SSID1EncryptSys");
                ReportPropertyChanged("SSID1EncryptSys");
            }
        }
        private global::System.Byte _SSID1EncryptSys;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID1WEPKeyLen
        {
            get
            {
                return _SSID1WEPKeyLen;
            }
            set
            {
                ReportPropertyChanging("SSID1WEPKeyLen");
                _SSID1WEPKeyLen = StructuralObject.SetValidValue(value, "SSID1WEPKeyLen");
                ReportPropertyChanged("SSID1WEPKeyLen");
            }
        }
        private global::System.Byte _SSID1WEPKeyLen;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID1WEPKeyIdx
        {
            get
            {
                return _SSID1WEPKeyIdx;
            }
            set
            {
                ReportPropertyChanging("SSID1WEPKeyIdx");
                _SSID1WEPKeyIdx = StructuralObject.SetValidValue(value, "SSID1WEPKeyIdx");
                ReportPropertyChanged("SSID1WEPKeyIdx");
            }
        }
        private global::System.Byte _SSID1WEPKeyIdx;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID1PEAPSvCer
        {
            get
            {
                return _SSID1PEAPSvCer;
            }
            set
            {
                ReportPropertyChanging("SSID1PEAPSvCer");
                _SSID1PEAPSvCer = StructuralObject.SetValidValue(value, "SSID1PEAPSvCer");
                ReportPropertyChanged("SSID1PEAPSvCer");
            }
        }
        private global::System.Byte _SSID1PEAPSvCer;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID1EAPTLSSvCer
        {
            get
            {
                return _SSID1EAPTLSSvCer;
            }
            set
            {
                ReportPropertyChanging("SSID1EAPTLSSvCer");
                _SSID1EAPTLSSvCer = StructuralObject.SetValidValue(value, "SSID1EAPTLSSvCer");
                ReportPropertyChanged("SSID1EAPTLSSvCer");
            }
        }
        private global::System.Byte _SSID1EAPTLSSvCer;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID1EAPProv
        {
            get
            {
                return _SSID1EAPProv;
            }
            set
            {
                ReportPropertyChanging("SSID1EAPProv");
                _SSID1EAPProv = StructuralObject.SetValidValue(value, "SSID1EAPProv");
                ReportPropertyChanged("SSID1EAPProv");
            }
        }
        private global::System.Byte _SSID1EAPProv;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID2Encryption
        {
            get
            {
                return _SSID2Encryption;
            }
            set
            {
                ReportPropertyChanging("SSID2Encryption");
                _SSID2Encryption = StructuralObject.SetValidValue(value, "SSID2Encryption");
                ReportPropertyChanged("SSID2Encryption");
            }
        }
        private global::System.Byte _SSID2Encryption;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID2EncryptSys
        {
            get
            {
                return _SSID2EncryptSys;
            }
            set
            {
                ReportPropertyChanging("SSID2EncryptSys");
                _SSID2EncryptSys = StructuralObject.SetValidValue(value, "SSID2EncryptSys");
                ReportPropertyChanged("SSID2EncryptSys");
            }
        }
        private global::System.Byte _SSID2EncryptSys;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID2WEPKeyLen
        {
            get
            {
                return _SSID2WEPKeyLen;
            }
            set
            {
                ReportPropertyChanging("SSID2WEPKeyLen");
                _SSID2WEPKeyLen = StructuralObject.SetValidValue(value, "SSID2WEPKeyLen");
                ReportPropertyChanged("SSID2WEPKeyLen");
            }
        }
        private global::System.Byte _SSID2WEPKeyLen;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID2WEPKeyIdx
        {
            get
            {
                return _SSID2WEPKeyIdx;
            }
            set
            {
                ReportPropertyChanging("SSID2WEPKeyIdx");
                _SSID2WEPKeyIdx = StructuralObject.SetValidValue(value, "SSID2WEPKeyIdx");
                ReportPropertyChanged("SSID2WEPKeyIdx");
            }
        }
        private global::System.Byte _SSID2WEPKeyIdx;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID2PEAPSvCer
        {
            get
            {
                return _SSID2PEAPSvCer;
            }
            set
            {
                ReportPropertyChanging("SSID2PEAPSvCer");
                _SSID2PEAPSvCer = StructuralObject.SetValidValue(value, "SSID2PEAPSvCer");
                ReportPropertyChanged("SSID2PEAPSvCer");
            }
        }
        private global::System.Byte _SSID2PEAPSvCer;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID2EAPTLSSvCer
        {
            get
            {
                return _SSID2EAPTLSSvCer;
            }
            set
            {
                ReportPropertyChanging("SSID2EAPTLSSvCer");
                _SSID2EAPTLSSvCer = StructuralObject.SetValidValue(value, "SSID2EAPTLSSvCer");
                ReportPropertyChanged("SSID2EAPTLSSvCer");
            }
        }
        private global::System.Byte _SSID2EAPTLSSvCer;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID2EAPProv
        {
            get
            {
                return _SSID2EAPProv;
            }
            set
            {
                ReportPropertyChanging("SSID2EAPProv");
                _SSID2EAPProv = StructuralObject.SetValidValue(value, "SSID2EAPProv");
                ReportPropertyChanged("SSID2EAPProv");
            }
        }
        private global::System.Byte _SSID2EAPProv;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID3Encryption
        {
            get
            {
                return _SSID3Encryption;
            }
            set
            {
                ReportPropertyChanging("SSID3Encryption");
                _SSID3Encryption = StructuralObject.SetValidValue(value, "SSID3Encryption");
                ReportPropertyChanged("SSID3Encryption");
            }
        }
        private global::System.Byte _SSID3Encryption;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID3EncryptSys
        {
            get
            {
                return _SSID3EncryptSys;
            }
            set
            {
                ReportPropertyChanging("SSID3EncryptSys");
                _SSID3EncryptSys = StructuralObject.SetValidValue(value, "SSID3EncryptSys");
                ReportPropertyChanged("SSID3EncryptSys");
            }
        }
        private global::System.Byte _SSID3EncryptSys;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID3WEPKeyLen
        {
            get
            {
                return _SSID3WEPKeyLen;
            }
            set
            {
                ReportPropertyChanging("SSID3WEPKeyLen");
                _SSID3WEPKeyLen = StructuralObject.SetValidValue(value, "SSID3WEPKeyLen");
                ReportPropertyChanged("SSID3WEPKeyLen");
            }
        }
        private global::System.Byte _SSID3WEPKeyLen;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID3WEPKeyIdx
        {
            get
            {
                return _SSID3WEPKeyIdx;
            }
            set
            {
                ReportPropertyChanging("SSID3WEPKeyIdx");
                _SSID3WEPKeyIdx = StructuralObject.SetValidValue(value, "SSID3WEPKeyIdx");
                ReportPropertyChanged("SSID3WEPKeyIdx");
            }
        }
        private global::System.Byte _SSID3WEPKeyIdx;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID3PEAPSvCer
        {
            get
            {
                return _SSID3PEAPSvCer;
            }
            set
            {
                ReportPropertyChanging("SSID3PEAPSvCer");
                _SSID3PEAPSvCer = StructuralObject.SetValidValue(value, "SSID3PEAPSvCer");
                ReportPropertyChanged("SSID3PEAPSvCer");
            }
        }
        private global::System.Byte _SSID3PEAPSvCer;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID3EAPTLSSvCer
        {
            get
            {
                return _SSID3EAPTLSSvCer;
            }
            set
            {
                ReportPropertyChanging("SSID3EAPTLSSvCer");
                _SSID3EAPTLSSvCer = StructuralObject.SetValidValue(value, "SSID3EAPTLSSvCer");
                ReportPropertyChanged("SSID3EAPTLSSvCer");
            }
        }
        private global::System.Byte _SSID3EAPTLSSvCer;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID3EAPProv
        {
            get
            {
                return _SSID3EAPProv;
            }
            set
            {
                ReportPropertyChanging("SSID3EAPProv");
                _SSID3EAPProv = StructuralObject.SetValidValue(value, "SSID3EAPProv");
                ReportPropertyChanged("SSID3EAPProv");
            }
        }
        private global::System.Byte _SSID3EAPProv;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM2021")]
    [Serializable()]
    public partial class VIEWCTM2021 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 PlaceGroupID
        {
            get
            {
                return _PlaceGroupID;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupID");
                _PlaceGroupID = StructuralObject.SetValidValue(value, "PlaceGroupID");
                ReportPropertyChanged("PlaceGroupID");
            }
        }
        private global::System.Int32 _PlaceGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 UseGroupID
        {
            get
            {
                return _UseGroupID;
            }
            set
            {
                ReportPropertyChanging("UseGroupID");
                _UseGroupID = StructuralObject.SetValidValue(value, "UseGroupID");
                ReportPropertyChanged("UseGroupID");
            }
        }
        private global::System.Int32 _UseGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceName
        {
            get
            {
                return _DeviceName;
            }
            set
            {
                ReportPropertyChanging("DeviceName");
                _DeviceName = StructuralObject.SetValidValue(value, true, "DeviceName");
                ReportPropertyChanged("DeviceName");
            }
        }
        private global::System.String _DeviceName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                ReportPropertyChanging("SerialNo");
                _SerialNo = StructuralObject.SetValidValue(value, true, "SerialNo");
                ReportPropertyChanged("SerialNo");
            }
        }
        private global::System.String _SerialNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ModelName
        {
            get
            {
                return _ModelName;
            }
            set
            {
                ReportPropertyChanging("ModelName");
                _ModelName = StructuralObject.SetValidValue(value, true, "ModelName");
                ReportPropertyChanged("ModelName");
            }
        }
        private global::System.String _ModelName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PlaceGroupName
        {
            get
            {
                return _PlaceGroupName;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupName");
                _PlaceGroupName = StructuralObject.SetValidValue(value, true, "PlaceGroupName");
                ReportPropertyChanged("PlaceGroupName");
            }
        }
        private global::System.String _PlaceGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UseGroupName
        {
            get
            {
                return _UseGroupName;
            }
            set
            {
                ReportPropertyChanging("UseGroupName");
                _UseGroupName = StructuralObject.SetValidValue(value, true, "UseGroupName");
                ReportPropertyChanged("UseGroupName");
            }
        }
        private global::System.String _UseGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String IPAddress
        {
            get
            {
                return _IPAddress;
            }
            set
            {
                ReportPropertyChanging("IPAddress");
                _IPAddress = StructuralObject.SetValidValue(value, true, "IPAddress");
                ReportPropertyChanged("IPAddress");
            }
        }
        private global::System.String _IPAddress;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String MACAddress
        {
            get
            {
                return _MACAddress;
            }
            set
            {
                ReportPropertyChanging("MACAddress");
                _MACAddress = StructuralObject.SetValidValue(value, true, "MACAddress");
                ReportPropertyChanged("MACAddress");
            }
        }
        private global::System.String _MACAddress;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WirelessStandard
        {
            get
            {
                return _WirelessStandard;
            }
            set
            {
                ReportPropertyChanging("WirelessStandard");
                _WirelessStandard = StructuralObject.SetValidValue(value, true, "WirelessStandard");
                ReportPropertyChanged("WirelessStandard");
            }
        }
        private global::System.String _WirelessStandard;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Channel
        {
            get
            {
                return _Channel;
            }
            set
            {
                ReportPropertyChanging("Channel");
                _Channel = StructuralObject.SetValidValue(value, true, "Channel");
                ReportPropertyChanged("Channel");
            }
        }
        private global::System.String _Channel;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID
        {
            get
            {
                return _SSID;
            }
            set
            {
                ReportPropertyChanging("SSID");
                _SSID = StructuralObject.SetValidValue(value, true, "SSID");
                ReportPropertyChanged("SSID");
            }
        }
        private global::System.String _SSID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String RadioWaveOutput
        {
            get
            {
                return _RadioWaveOutput;
            }
            set
            {
                ReportPropertyChanging("RadioWaveOutput");
                _RadioWaveOutput = StructuralObject.SetValidValue(value, true, "RadioWaveOutput");
                ReportPropertyChanged("RadioWaveOutput");
            }
        }
        private global::System.String _RadioWaveOutput;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String AssetMgtNo
        {
            get
            {
                return _AssetMgtNo;
            }
            set
            {
                ReportPropertyChanging("AssetMgtNo");
                _AssetMgtNo = StructuralObject.SetValidValue(value, true, "AssetMgtNo");
                ReportPropertyChanged("AssetMgtNo");
            }
        }
        private global::System.String _AssetMgtNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String IntroForm
        {
            get
            {
                return _IntroForm;
            }
            set
            {
                ReportPropertyChanging("IntroForm");
                _IntroForm = StructuralObject.SetValidValue(value, true, "IntroForm");
                ReportPropertyChanged("IntroForm");
            }
        }
        private global::System.String _IntroForm;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Deadline
        {
            get
            {
                return _Deadline;
            }
            set
            {
                ReportPropertyChanging("Deadline");
                _Deadline = StructuralObject.SetValidValue(value, true, "Deadline");
                ReportPropertyChanged("Deadline");
            }
        }
        private global::System.String _Deadline;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Purchase
        {
            get
            {
                return _Purchase;
            }
            set
            {
                ReportPropertyChanging("Purchase");
                _Purchase = StructuralObject.SetValidValue(value, true, "Purchase");
                ReportPropertyChanged("Purchase");
            }
        }
        private global::System.String _Purchase;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Destination
        {
            get
            {
                return _Destination;
            }
            set
            {
                ReportPropertyChanging("Destination");
                _Destination = StructuralObject.SetValidValue(value, true, "Destination");
                ReportPropertyChanged("Destination");
            }
        }
        private global::System.String _Destination;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String MgtDept1
        {
            get
            {
                return _MgtDept1;
            }
            set
            {
                ReportPropertyChanging("MgtDept1");
                _MgtDept1 = StructuralObject.SetValidValue(value, true, "MgtDept1");
                ReportPropertyChanged("MgtDept1");
            }
        }
        private global::System.String _MgtDept1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String MgtDept2
        {
            get
            {
                return _MgtDept2;
            }
            set
            {
                ReportPropertyChanging("MgtDept2");
                _MgtDept2 = StructuralObject.SetValidValue(value, true, "MgtDept2");
                ReportPropertyChanged("MgtDept2");
            }
        }
        private global::System.String _MgtDept2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String MgtUserName
        {
            get
            {
                return _MgtUserName;
            }
            set
            {
                ReportPropertyChanging("MgtUserName");
                _MgtUserName = StructuralObject.SetValidValue(value, true, "MgtUserName");
                ReportPropertyChanged("MgtUserName");
            }
        }
        private global::System.String _MgtUserName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String IntroDate
        {
            get
            {
                return _IntroDate;
            }
            set
            {
                ReportPropertyChanging("IntroDate");
                _IntroDate = StructuralObject.SetValidValue(value, true, "IntroDate");
                ReportPropertyChanged("IntroDate");
            }
        }
        private global::System.String _IntroDate;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UpdateDate
        {
            get
            {
                return _UpdateDate;
            }
            set
            {
                ReportPropertyChanging("UpdateDate");
                _UpdateDate = StructuralObject.SetValidValue(value, true, "UpdateDate");
                ReportPropertyChanged("UpdateDate");
            }
        }
        private global::System.String _UpdateDate;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Location
        {
            get
            {
                return _Location;
            }
            set
            {
                ReportPropertyChanging("Location");
                _Location = StructuralObject.SetValidValue(value, true, "Location");
                ReportPropertyChanged("Location");
            }
        }
        private global::System.String _Location;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                ReportPropertyChanging("Comment");
                _Comment = StructuralObject.SetValidValue(value, true, "Comment");
                ReportPropertyChanged("Comment");
            }
        }
        private global::System.String _Comment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean ManagedFlag
        {
            get
            {
                return _ManagedFlag;
            }
            set
            {
                ReportPropertyChanging("ManagedFlag");
                _ManagedFlag = StructuralObject.SetValidValue(value, "ManagedFlag");
                ReportPropertyChanged("ManagedFlag");
            }
        }
        private global::System.Boolean _ManagedFlag;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM2031")]
    [Serializable()]
    public partial class VIEWCTM2031 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 PlaceGroupID
        {
            get
            {
                return _PlaceGroupID;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupID");
                _PlaceGroupID = StructuralObject.SetValidValue(value, "PlaceGroupID");
                ReportPropertyChanged("PlaceGroupID");
            }
        }
        private global::System.Int32 _PlaceGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 UseGroupID
        {
            get
            {
                return _UseGroupID;
            }
            set
            {
                ReportPropertyChanging("UseGroupID");
                _UseGroupID = StructuralObject.SetValidValue(value, "UseGroupID");
                ReportPropertyChanged("UseGroupID");
            }
        }
        private global::System.Int32 _UseGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceName
        {
            get
            {
                return _DeviceName;
            }
            set
            {
                ReportPropertyChanging("DeviceName");
                _DeviceName = StructuralObject.SetValidValue(value, true, "DeviceName");
                ReportPropertyChanged("DeviceName");
            }
        }
        private global::System.String _DeviceName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                ReportPropertyChanging("SerialNo");
                _SerialNo = StructuralObject.SetValidValue(value, true, "SerialNo");
                ReportPropertyChanged("SerialNo");
            }
        }
        private global::System.String _SerialNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ModelName
        {
            get
            {
                return _ModelName;
            }
            set
            {
                ReportPropertyChanging("ModelName");
                _ModelName = StructuralObject.SetValidValue(value, true, "ModelName");
                ReportPropertyChanged("ModelName");
            }
        }
        private global::System.String _ModelName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                ReportPropertyChanging("Comment");
                _Comment = StructuralObject.SetValidValue(value, true, "Comment");
                ReportPropertyChanged("Comment");
            }
        }
        private global::System.String _Comment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String AssetMgtNo
        {
            get
            {
                return _AssetMgtNo;
            }
            set
            {
                ReportPropertyChanging("AssetMgtNo");
                _AssetMgtNo = StructuralObject.SetValidValue(value, true, "AssetMgtNo");
                ReportPropertyChanged("AssetMgtNo");
            }
        }
        private global::System.String _AssetMgtNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String IntroForm
        {
            get
            {
                return _IntroForm;
            }
            set
            {
                ReportPropertyChanging("IntroForm");
                _IntroForm = StructuralObject.SetValidValue(value, true, "IntroForm");
                ReportPropertyChanged("IntroForm");
            }
        }
        private global::System.String _IntroForm;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Deadline
        {
            get
            {
                return _Deadline;
            }
            set
            {
                ReportPropertyChanging("Deadline");
                _Deadline = StructuralObject.SetValidValue(value, true, "Deadline");
                ReportPropertyChanged("Deadline");
            }
        }
        private global::System.String _Deadline;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Purchase
        {
            get
            {
                return _Purchase;
            }
            set
            {
                ReportPropertyChanging("Purchase");
                _Purchase = StructuralObject.SetValidValue(value, true, "Purchase");
                ReportPropertyChanged("Purchase");
            }
        }
        private global::System.String _Purchase;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Destination
        {
            get
            {
                return _Destination;
            }
            set
            {
                ReportPropertyChanging("Destination");
                _Destination = StructuralObject.SetValidValue(value, true, "Destination");
                ReportPropertyChanged("Destination");
            }
        }
        private global::System.String _Destination;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String MgtDept1
        {
            get
            {
                return _MgtDept1;
            }
            set
            {
                ReportPropertyChanging("MgtDept1");
                _MgtDept1 = StructuralObject.SetValidValue(value, true, "MgtDept1");
                ReportPropertyChanged("MgtDept1");
            }
        }
        private global::System.String _MgtDept1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String MgtDept2
        {
            get
            {
                return _MgtDept2;
            }
            set
            {
                ReportPropertyChanging("MgtDept2");
                _MgtDept2 = StructuralObject.SetValidValue(value, true, "MgtDept2");
                ReportPropertyChanged("MgtDept2");
            }
        }
        private global::System.String _MgtDept2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String MgtUserName
        {
            get
            {
                return _MgtUserName;
            }
            set
            {
                ReportPropertyChanging("MgtUserName");
                _MgtUserName = StructuralObject.SetValidValue(value, true, "MgtUserName");
                ReportPropertyChanged("MgtUserName");
            }
        }
        private global::System.String _MgtUserName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String IntroDate
        {
            get
            {
                return _IntroDate;
            }
            set
            {
                ReportPropertyChanging("IntroDate");
                _IntroDate = StructuralObject.SetValidValue(value, true, "IntroDate");
                ReportPropertyChanged("IntroDate");
            }
        }
        private global::System.String _IntroDate;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UpdateDate
        {
            get
            {
                return _UpdateDate;
            }
            set
            {
                ReportPropertyChanging("UpdateDate");
                _UpdateDate = StructuralObject.SetValidValue(value, true, "UpdateDate");
                ReportPropertyChanged("UpdateDate");
            }
        }
        private global::System.String _UpdateDate;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Location
        {
            get
            {
                return _Location;
            }
            set
            {
                ReportPropertyChanging("Location");
                _Location = StructuralObject.SetValidValue(value, true, "Location");
                ReportPropertyChanged("Location");
            }
        }
        private global::System.String _Location;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String GenericItem01
        {
            get
            {
                return _GenericItem01;
            }
            set
            {
                ReportPropertyChanging("GenericItem01");
                _GenericItem01 = StructuralObject.SetValidValue(value, true, "GenericItem01");
                ReportPropertyChanged("GenericItem01");
            }
        }
        private global::System.String _GenericItem01;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String GenericItem02
        {
            get
            {
                return _GenericItem02;
            }
            set
            {
                ReportPropertyChanging("GenericItem02");
                _GenericItem02 = StructuralObject.SetValidValue(value, true, "GenericItem02");
                ReportPropertyChanged("GenericItem02");
            }
        }
        private global::System.String _GenericItem02;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String GenericItem03
        {
            get
            {
                return _GenericItem03;
            }
            set
            {
                ReportPropertyChanging("GenericItem03");
                _GenericItem03 = StructuralObject.SetValidValue(value, true, "GenericItem03");
                ReportPropertyChanged("GenericItem03");
            }
        }
        private global::System.String _GenericItem03;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String GenericItem04
        {
            get
            {
                return _GenericItem04;
            }
            set
            {
                ReportPropertyChanging("GenericItem04");
                _GenericItem04 = StructuralObject.SetValidValue(value, true, "GenericItem04");
                ReportPropertyChanged("GenericItem04");
            }
        }
        private global::System.String _GenericItem04;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String GenericItem05
        {
            get
            {
                return _GenericItem05;
            }
            set
            {
                ReportPropertyChanging("GenericItem05");
                _GenericItem05 = StructuralObject.SetValidValue(value, true, "GenericItem05");
                ReportPropertyChanged("GenericItem05");
            }
        }
        private global::System.String _GenericItem05;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String GenericItem06
        {
            get
            {
                return _GenericItem06;
            }
            set
            {
                ReportPropertyChanging("GenericItem06");
                _GenericItem06 = StructuralObject.SetValidValue(value, true, "GenericItem06");
                ReportPropertyChanged("GenericItem06");
            }
        }
        private global::System.String _GenericItem06;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String GenericItem07
        {
            get
            {
                return _GenericItem07;
            }
            set
            {
                ReportPropertyChanging("GenericItem07");
                _GenericItem07 = StructuralObject.SetValidValue(value, true, "GenericItem07");
                ReportPropertyChanged("GenericItem07");
            }
        }
        private global::System.String _GenericItem07;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String GenericItem08
        {
            get
            {
                return _GenericItem08;
            }
            set
            {
                ReportPropertyChanging("GenericItem08");
                _GenericItem08 = StructuralObject.SetValidValue(value, true, "GenericItem08");
                ReportPropertyChanged("GenericItem08");
            }
        }
        private global::System.String _GenericItem08;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String GenericItem09
        {
            get
            {
                return _GenericItem09;
            }
            set
            {
                ReportPropertyChanging("GenericItem09");
                _GenericItem09 = StructuralObject.SetValidValue(value, true, "GenericItem09");
                ReportPropertyChanged("GenericItem09");
            }
        }
        private global::System.String _GenericItem09;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String GenericItem10
        {
            get
            {
                return _GenericItem10;
            }
            set
            {
                ReportPropertyChanging("GenericItem10");
                _GenericItem10 = StructuralObject.SetValidValue(value, true, "GenericItem10");
                ReportPropertyChanged("GenericItem10");
            }
        }
        private global::System.String _GenericItem10;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PlaceGroupName
        {
            get
            {
                return _PlaceGroupName;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupName");
                _PlaceGroupName = StructuralObject.SetValidValue(value, true, "PlaceGroupName");
                ReportPropertyChanged("PlaceGroupName");
            }
        }
        private global::System.String _PlaceGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UseGroupName
        {
            get
            {
                return _UseGroupName;
            }
            set
            {
                ReportPropertyChanging("UseGroupName");
                _UseGroupName = StructuralObject.SetValidValue(value, true, "UseGroupName");
                ReportPropertyChanged("UseGroupName");
            }
        }
        private global::System.String _UseGroupName;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM3011")]
    [Serializable()]
    public partial class VIEWCTM3011 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 PlaceGroupID
        {
            get
            {
                return _PlaceGroupID;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupID");
                _PlaceGroupID = StructuralObject.SetValidValue(value, "PlaceGroupID");
                ReportPropertyChanged("PlaceGroupID");
            }
        }
        private global::System.Int32 _PlaceGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 UseGroupID
        {
            get
            {
                return _UseGroupID;
            }
            set
            {
                ReportPropertyChanging("UseGroupID");
                _UseGroupID = StructuralObject.SetValidValue(value, "UseGroupID");
                ReportPropertyChanged("UseGroupID");
            }
        }
        private global::System.Int32 _UseGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceName
        {
            get
            {
                return _DeviceName;
            }
            set
            {
                ReportPropertyChanging("DeviceName");
                _DeviceName = StructuralObject.SetValidValue(value, true, "DeviceName");
                ReportPropertyChanged("DeviceName");
            }
        }
        private global::System.String _DeviceName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WLANIPAddress
        {
            get
            {
                return _WLANIPAddress;
            }
            set
            {
                ReportPropertyChanging("WLANIPAddress");
                _WLANIPAddress = StructuralObject.SetValidValue(value, true, "WLANIPAddress");
                ReportPropertyChanged("WLANIPAddress");
            }
        }
        private global::System.String _WLANIPAddress;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WLANSubnetMask
        {
            get
            {
                return _WLANSubnetMask;
            }
            set
            {
                ReportPropertyChanging("WLANSubnetMask");
                _WLANSubnetMask = StructuralObject.SetValidValue(value, true, "WLANSubnetMask");
                ReportPropertyChanged("WLANSubnetMask");
            }
        }
        private global::System.String _WLANSubnetMask;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WLANGateway
        {
            get
            {
                return _WLANGateway;
            }
            set
            {
                ReportPropertyChanging("WLANGateway");
                _WLANGateway = StructuralObject.SetValidValue(value, true, "WLANGateway");
                ReportPropertyChanged("WLANGateway");
            }
        }
        private global::System.String _WLANGateway;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WLANDNS1
        {
            get
            {
                return _WLANDNS1;
            }
            set
            {
                ReportPropertyChanging("WLANDNS1");
                _WLANDNS1 = StructuralObject.SetValidValue(value, true, "WLANDNS1");
                ReportPropertyChanged("WLANDNS1");
            }
        }
        private global::System.String _WLANDNS1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WLANDNS2
        {
            get
            {
                return _WLANDNS2;
            }
            set
            {
                ReportPropertyChanging("WLANDNS2");
                _WLANDNS2 = StructuralObject.SetValidValue(value, true, "WLANDNS2");
                ReportPropertyChanged("WLANDNS2");
            }
        }
        private global::System.String _WLANDNS2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WLANWINS1
        {
            get
            {
                return _WLANWINS1;
            }
            set
            {
                ReportPropertyChanging("WLANWINS1");
                _WLANWINS1 = StructuralObject.SetValidValue(value, true, "WLANWINS1");
                ReportPropertyChanged("WLANWINS1");
            }
        }
        private global::System.String _WLANWINS1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WLANWINS2
        {
            get
            {
                return _WLANWINS2;
            }
            set
            {
                ReportPropertyChanging("WLANWINS2");
                _WLANWINS2 = StructuralObject.SetValidValue(value, true, "WLANWINS2");
                ReportPropertyChanged("WLANWINS2");
            }
        }
        private global::System.String _WLANWINS2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String RegistedWLANIPAddress
        {
            get
            {
                return _RegistedWLANIPAddress;
            }
            set
            {
                ReportPropertyChanging("RegistedWLANIPAddress");
                _RegistedWLANIPAddress = StructuralObject.SetValidValue(value, true, "RegistedWLANIPAddress");
                ReportPropertyChanged("RegistedWLANIPAddress");
            }
        }
        private global::System.String _RegistedWLANIPAddress;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String RegistedWLANSubnetMask
        {
            get
            {
                return _RegistedWLANSubnetMask;
            }
            set
            {
                ReportPropertyChanging("RegistedWLANSubnetMask");
                _RegistedWLANSubnetMask = StructuralObject.SetValidValue(value, true, "RegistedWLANSubnetMask");
                ReportPropertyChanged("RegistedWLANSubnetMask");
            }
        }
        private global::System.String _RegistedWLANSubnetMask;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String RegistedWLANGateway
        {
            get
            {
                return _RegistedWLANGateway;
            }
            set
            {
                ReportPropertyChanging("RegistedWLANGateway");
                _RegistedWLANGateway = StructuralObject.SetValidValue(value, true, "RegistedWLANGateway");
                ReportPropertyChanged("RegistedWLANGateway");
            }
        }
        private global::System.String _RegistedWLANGateway;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String RegistedWLANDNS1
        {
            get
            {
                return _RegistedWLANDNS1;
            }
            set
            {
                ReportPropertyChanging("RegistedWLANDNS1");
                _RegistedWLANDNS1 = StructuralObject.SetValidValue(value, true, "RegistedWLANDNS1");
                ReportPropertyChanged("RegistedWLANDNS1");
            }
        }
        private global::System.String _RegistedWLANDNS1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String RegistedWLANDNS2
        {
            get
            {
                return _RegistedWLANDNS2;
            }
            set
            {
                ReportPropertyChanging("RegistedWLANDNS2");
                _RegistedWLANDNS2 = StructuralObject.SetValidValue(value, true, "RegistedWLANDNS2");
                ReportPropertyChanged("RegistedWLANDNS2");
            }
        }
        private global::System.String _RegistedWLANDNS2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String RegistedWLANWINS1
        {
            get
            {
                return _RegistedWLANWINS1;
            }
            set
            {
                ReportPropertyChanging("RegistedWLANWINS1");
                _RegistedWLANWINS1 = StructuralObject.SetValidValue(value, true, "RegistedWLANWINS1");
                ReportPropertyChanged("RegistedWLANWINS1");
            }
        }
        private global::System.String _RegistedWLANWINS1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String RegistedWLANWINS2
        {
            get
            {
                return _RegistedWLANWINS2;
            }
            set
            {
                ReportPropertyChanging("RegistedWLANWINS2");
                _RegistedWLANWINS2 = StructuralObject.SetValidValue(value, true, "RegistedWLANWINS2");
                ReportPropertyChanged("RegistedWLANWINS2");
            }
        }
        private global::System.String _RegistedWLANWINS2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LANIPAddress
        {
            get
            {
                return _LANIPAddress;
            }
            set
            {
                ReportPropertyChanging("LANIPAddress");
                _LANIPAddress = StructuralObject.SetValidValue(value, true, "LANIPAddress");
                ReportPropertyChanged("LANIPAddress");
            }
        }
        private global::System.String _LANIPAddress;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LANSubnetMask
        {
            get
            {
                return _LANSubnetMask;
            }
            set
            {
                ReportPropertyChanging("LANSubnetMask");
                _LANSubnetMask = StructuralObject.SetValidValue(value, true, "LANSubnetMask");
                ReportPropertyChanged("LANSubnetMask");
            }
        }
        private global::System.String _LANSubnetMask;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LANGateway
        {
            get
            {
                return _LANGateway;
            }
            set
            {
                ReportPropertyChanging("LANGateway");
                _LANGateway = StructuralObject.SetValidValue(value, true, "LANGateway");
                ReportPropertyChanged("LANGateway");
            }
        }
        private global::System.String _LANGateway;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LANDNS1
        {
            get
            {
                return _LANDNS1;
            }
            set
            {
                ReportPropertyChanging("LANDNS1");
                _LANDNS1 = StructuralObject.SetValidValue(value, true, "LANDNS1");
                ReportPropertyChanged("LANDNS1");
            }
        }
        private global::System.String _LANDNS1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LANDNS2
        {
            get
            {
                return _LANDNS2;
            }
            set
            {
                ReportPropertyChanging("LANDNS2");
                _LANDNS2 = StructuralObject.SetValidValue(value, true, "LANDNS2");
                ReportPropertyChanged("LANDNS2");
            }
        }
        private global::System.String _LANDNS2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LANWINS1
        {
            get
            {
                return _LANWINS1;
            }
            set
            {
                ReportPropertyChanging("LANWINS1");
                _LANWINS1 = StructuralObject.SetValidValue(value, true, "LANWINS1");
                ReportPropertyChanged("LANWINS1");
            }
        }
        private global::System.String _LANWINS1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LANWINS2
        {
            get
            {
                return _LANWINS2;
            }
            set
            {
                ReportPropertyChanging("LANWINS2");
                _LANWINS2 = StructuralObject.SetValidValue(value, true, "LANWINS2");
                ReportPropertyChanged("LANWINS2");
            }
        }
        private global::System.String _LANWINS2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String RegistedLANIPAddress
        {
            get
            {
                return _RegistedLANIPAddress;
            }
            set
            {
                ReportPropertyChanging("RegistedLANIPAddress");
                _RegistedLANIPAddress = StructuralObject.SetValidValue(value, true, "RegistedLANIPAddress");
                ReportPropertyChanged("RegistedLANIPAddress");
            }
        }
        private global::System.String _RegistedLANIPAddress;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String RegistedLANSubnetMask
        {
            get
            {
                return _RegistedLANSubnetMask;
            }
            set
            {
                ReportPropertyChanging("RegistedLANSubnetMask");
                _RegistedLANSubnetMask = StructuralObject.SetValidValue(value, true, "RegistedLANSubnetMask");
                ReportPropertyChanged("RegistedLANSubnetMask");
            }
        }
        private global::System.String _RegistedLANSubnetMask;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String RegistedLANGateway
        {
            get
            {
                return _RegistedLANGateway;
            }
            set
            {
                ReportPropertyChanging("RegistedLANGateway");
                _RegistedLANGateway = StructuralObject.SetValidValue(value, true, "RegistedLANGateway");
                ReportPropertyChanged("RegistedLANGateway");
            }
        }
        private global::System.String _RegistedLANGateway;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String RegistedLANDNS1
        {
            get
            {
                return _RegistedLANDNS1;
            }
            set
            {
                ReportPropertyChanging("RegistedLANDNS1");
                _RegistedLANDNS1 = StructuralObject.SetValidValue(value, true, "RegistedLANDNS1");
                ReportPropertyChanged("RegistedLANDNS1");
            }
        }
        private global::System.String _RegistedLANDNS1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String RegistedLANDNS2
        {
            get
            {
                return _RegistedLANDNS2;
            }
            set
            {
                ReportPropertyChanging("RegistedLANDNS2");
                _RegistedLANDNS2 = StructuralObject.SetValidValue(value, true, "RegistedLANDNS2");
                ReportPropertyChanged("RegistedLANDNS2");
            }
        }
        private global::System.String _RegistedLANDNS2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String RegistedLANWINS1
        {
            get
            {
                return _RegistedLANWINS1;
            }
            set
            {
                ReportPropertyChanging("RegistedLANWINS1");
                _RegistedLANWINS1 = StructuralObject.SetValidValue(value, true, "RegistedLANWINS1");
                ReportPropertyChanged("RegistedLANWINS1");
            }
        }
        private global::System.String _RegistedLANWINS1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String RegistedLANWINS2
        {
            get
            {
                return _RegistedLANWINS2;
            }
            set
            {
                ReportPropertyChanging("RegistedLANWINS2");
                _RegistedLANWINS2 = StructuralObject.SetValidValue(value, true, "RegistedLANWINS2");
                ReportPropertyChanged("RegistedLANWINS2");
            }
        }
        private global::System.String _RegistedLANWINS2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ConnectIP
        {
            get
            {
                return _ConnectIP;
            }
            set
            {
                ReportPropertyChanging("ConnectIP");
                _ConnectIP = StructuralObject.SetValidValue(value, true, "ConnectIP");
                ReportPropertyChanged("ConnectIP");
            }
        }
        private global::System.String _ConnectIP;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LANCIPAddress
        {
            get
            {
                return _LANCIPAddress;
            }
            set
            {
                ReportPropertyChanging("LANCIPAddress");
                _LANCIPAddress = StructuralObject.SetValidValue(value, true, "LANCIPAddress");
                ReportPropertyChanged("LANCIPAddress");
            }
        }
        private global::System.String _LANCIPAddress;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WLANAPBSSID
        {
            get
            {
                return _WLANAPBSSID;
            }
            set
            {
                ReportPropertyChanging("WLANAPBSSID");
                _WLANAPBSSID = StructuralObject.SetValidValue(value, true, "WLANAPBSSID");
                ReportPropertyChanged("WLANAPBSSID");
            }
        }
        private global::System.String _WLANAPBSSID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                ReportPropertyChanging("SerialNo");
                _SerialNo = StructuralObject.SetValidValue(value, true, "SerialNo");
                ReportPropertyChanged("SerialNo");
            }
        }
        private global::System.String _SerialNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ModelName
        {
            get
            {
                return _ModelName;
            }
            set
            {
                ReportPropertyChanging("ModelName");
                _ModelName = StructuralObject.SetValidValue(value, true, "ModelName");
                ReportPropertyChanged("ModelName");
            }
        }
        private global::System.String _ModelName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PlaceGroupName
        {
            get
            {
                return _PlaceGroupName;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupName");
                _PlaceGroupName = StructuralObject.SetValidValue(value, true, "PlaceGroupName");
                ReportPropertyChanged("PlaceGroupName");
            }
        }
        private global::System.String _PlaceGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UseGroupName
        {
            get
            {
                return _UseGroupName;
            }
            set
            {
                ReportPropertyChanging("UseGroupName");
                _UseGroupName = StructuralObject.SetValidValue(value, true, "UseGroupName");
                ReportPropertyChanged("UseGroupName");
            }
        }
        private global::System.String _UseGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String BatteryLife
        {
            get
            {
                return _BatteryLife;
            }
            set
            {
                ReportPropertyChanging("BatteryLife");
                _BatteryLife = StructuralObject.SetValidValue(value, true, "BatteryLife");
                ReportPropertyChanged("BatteryLife");
            }
        }
        private global::System.String _BatteryLife;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ModuleVersion
        {
            get
            {
                return _ModuleVersion;
            }
            set
            {
                ReportPropertyChanging("ModuleVersion");
                _ModuleVersion = StructuralObject.SetValidValue(value, true, "ModuleVersion");
                ReportPropertyChanged("ModuleVersion");
            }
        }
        private global::System.String _ModuleVersion;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WLANAPSSID
        {
            get
            {
                return _WLANAPSSID;
            }
            set
            {
                ReportPropertyChanging("WLANAPSSID");
                _WLANAPSSID = StructuralObject.SetValidValue(value, true, "WLANAPSSID");
                ReportPropertyChanged("WLANAPSSID");
            }
        }
        private global::System.String _WLANAPSSID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LANCSubnetMask
        {
            get
            {
                return _LANCSubnetMask;
            }
            set
            {
                ReportPropertyChanging("LANCSubnetMask");
                _LANCSubnetMask = StructuralObject.SetValidValue(value, true, "LANCSubnetMask");
                ReportPropertyChanged("LANCSubnetMask");
            }
        }
        private global::System.String _LANCSubnetMask;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LANCGateway
        {
            get
            {
                return _LANCGateway;
            }
            set
            {
                ReportPropertyChanging("LANCGateway");
                _LANCGateway = StructuralObject.SetValidValue(value, true, "LANCGateway");
                ReportPropertyChanged("LANCGateway");
            }
        }
        private global::System.String _LANCGateway;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WANIPAddress
        {
            get
            {
                return _WANIPAddress;
            }
            set
            {
                ReportPropertyChanging("WANIPAddress");
                _WANIPAddress = StructuralObject.SetValidValue(value, true, "WANIPAddress");
                ReportPropertyChanged("WANIPAddress");
            }
        }
        private global::System.String _WANIPAddress;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WANSubnetMask
        {
            get
            {
                return _WANSubnetMask;
            }
            set
            {
                ReportPropertyChanging("WANSubnetMask");
                _WANSubnetMask = StructuralObject.SetValidValue(value, true, "WANSubnetMask");
                ReportPropertyChanged("WANSubnetMask");
            }
        }
        private global::System.String _WANSubnetMask;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WANGateway
        {
            get
            {
                return _WANGateway;
            }
            set
            {
                ReportPropertyChanging("WANGateway");
                _WANGateway = StructuralObject.SetValidValue(value, true, "WANGateway");
                ReportPropertyChanged("WANGateway");
            }
        }
        private global::System.String _WANGateway;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WANDNS1
        {
            get
            {
                return _WANDNS1;
            }
            set
            {
                ReportPropertyChanging("WANDNS1");
                _WANDNS1 = StructuralObject.SetValidValue(value, true, "WANDNS1");
                ReportPropertyChanged("WANDNS1");
            }
        }
        private global::System.String _WANDNS1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WANDNS2
        {
            get
            {
                return _WANDNS2;
            }
            set
            {
                ReportPropertyChanging("WANDNS2");
                _WANDNS2 = StructuralObject.SetValidValue(value, true, "WANDNS2");
                ReportPropertyChanged("WANDNS2");
            }
        }
        private global::System.String _WANDNS2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WANWINS1
        {
            get
            {
                return _WANWINS1;
            }
            set
            {
                ReportPropertyChanging("WANWINS1");
                _WANWINS1 = StructuralObject.SetValidValue(value, true, "WANWINS1");
                ReportPropertyChanged("WANWINS1");
            }
        }
        private global::System.String _WANWINS1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WANWINS2
        {
            get
            {
                return _WANWINS2;
            }
            set
            {
                ReportPropertyChanging("WANWINS2");
                _WANWINS2 = StructuralObject.SetValidValue(value, true, "WANWINS2");
                ReportPropertyChanged("WANWINS2");
            }
        }
        private global::System.String _WANWINS2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String GPRSTelNum
        {
            get
            {
                return _GPRSTelNum;
            }
            set
            {
                ReportPropertyChanging("GPRSTelNum");
                _GPRSTelNum = StructuralObject.SetValidValue(value, true, "GPRSTelNum");
                ReportPropertyChanged("GPRSTelNum");
            }
        }
        private global::System.String _GPRSTelNum;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String GPRSIMSI
        {
            get
            {
                return _GPRSIMSI;
            }
            set
            {
                ReportPropertyChanging("GPRSIMSI");
                _GPRSIMSI = StructuralObject.SetValidValue(value, true, "GPRSIMSI");
                ReportPropertyChanged("GPRSIMSI");
            }
        }
        private global::System.String _GPRSIMSI;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                ReportPropertyChanging("Comment");
                _Comment = StructuralObject.SetValidValue(value, true, "Comment");
                ReportPropertyChanged("Comment");
            }
        }
        private global::System.String _Comment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Byte> WLANDHCP
        {
            get
            {
                return _WLANDHCP;
            }
            set
            {
                ReportPropertyChanging("WLANDHCP");
                _WLANDHCP = StructuralObject.SetValidValue(value, "WLANDHCP");
                ReportPropertyChanged("WLANDHCP");
            }
        }
        private Nullable<global::System.Byte> _WLANDHCP;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Byte> LANDHCP
        {
            get
            {
                return _LANDHCP;
            }
            set
            {
                ReportPropertyChanging("LANDHCP");
                _LANDHCP = StructuralObject.SetValidValue(value, "LANDHCP");
                ReportPropertyChanged("LANDHCP");
            }
        }
        private Nullable<global::System.Byte> _LANDHCP;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Byte> BatteryCharging
        {
            get
            {
                return _BatteryCharging;
            }
            set
            {
                ReportPropertyChanging("BatteryCharging");
                _BatteryCharging = StructuralObject.SetValidValue(value, "BatteryCharging");
                ReportPropertyChanged("BatteryCharging");
            }
        }
        private Nullable<global::System.Byte> _BatteryCharging;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Byte> LANCDHCP
        {
            get
            {
                return _LANCDHCP;
            }
            set
            {
                ReportPropertyChanging("LANCDHCP");
                _LANCDHCP = StructuralObject.SetValidValue(value, "LANCDHCP");
                ReportPropertyChanged("LANCDHCP");
            }
        }
        private Nullable<global::System.Byte> _LANCDHCP;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Byte> WANDHCP
        {
            get
            {
                return _WANDHCP;
            }
            set
            {
                ReportPropertyChanging("WANDHCP");
                _WANDHCP = StructuralObject.SetValidValue(value, "WANDHCP");
                ReportPropertyChanged("WANDHCP");
            }
        }
        private Nullable<global::System.Byte> _WANDHCP;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte RegistedWLANDHCP
        {
            get
            {
                return _RegistedWLANDHCP;
            }
            set
            {
                ReportPropertyChanging("RegistedWLANDHCP");
                _RegistedWLANDHCP = StructuralObject.SetValidValue(value, "RegistedWLANDHCP");
                ReportPropertyChanged("RegistedWLANDHCP");
            }
        }
        private global::System.Byte _RegistedWLANDHCP;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte RegistedLANDHCP
        {
            get
            {
                return _RegistedLANDHCP;
            }
            set
            {
                ReportPropertyChanging("RegistedLANDHCP");
                _RegistedLANDHCP = StructuralObject.SetValidValue(value, "RegistedLANDHCP");
                ReportPropertyChanged("RegistedLANDHCP");
            }
        }
        private global::System.Byte _RegistedLANDHCP;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean ManagedFlag
        {
            get
            {
                return _ManagedFlag;
            }
            set
            {
                ReportPropertyChanging("ManagedFlag");
                _ManagedFlag = StructuralObject.SetValidValue(value, "ManagedFlag");
                ReportPropertyChanged("ManagedFlag");
            }
        }
        private global::System.Boolean _ManagedFlag;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> ConnectTarget
        {
            get
            {
                return _ConnectTarget;
            }
            set
            {
                ReportPropertyChanging("ConnectTarget");
                _ConnectTarget = StructuralObject.SetValidValue(value, "ConnectTarget");
                ReportPropertyChanged("ConnectTarget");
            }
        }
        private Nullable<global::System.Int32> _ConnectTarget;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> ConnectDateTime
        {
            get
            {
                return _ConnectDateTime;
            }
            set
            {
                ReportPropertyChanging("ConnectDateTime");
                _ConnectDateTime = StructuralObject.SetValidValue(value, "ConnectDateTime");
                ReportPropertyChanged("ConnectDateTime");
            }
        }
        private Nullable<global::System.DateTime> _ConnectDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> BatteryLevel
        {
            get
            {
                return _BatteryLevel;
            }
            set
            {
                ReportPropertyChanging("BatteryLevel");
                _BatteryLevel = StructuralObject.SetValidValue(value, "BatteryLevel");
                ReportPropertyChanged("BatteryLevel");
            }
        }
        private Nullable<global::System.Decimal> _BatteryLevel;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> MemoryAvailSize
        {
            get
            {
                return _MemoryAvailSize;
            }
            set
            {
                ReportPropertyChanging("MemoryAvailSize");
                _MemoryAvailSize = StructuralObject.SetValidValue(value, "MemoryAvailSize");
                ReportPropertyChanged("MemoryAvailSize");
            }
        }
        private Nullable<global::System.Decimal> _MemoryAvailSize;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> MemoryTotalSize
        {
            get
            {
                return _MemoryTotalSize;
            }
            set
            {
                ReportPropertyChanging("MemoryTotalSize");
                _MemoryTotalSize = StructuralObject.SetValidValue(value, "MemoryTotalSize");
                ReportPropertyChanged("MemoryTotalSize");
            }
        }
        private Nullable<global::System.Decimal> _MemoryTotalSize;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> DiskAvailSize
        {
            get
            {
                return _DiskAvailSize;
            }
            set
            {
                ReportPropertyChanging("DiskAvailSize");
                _DiskAvailSize = StructuralObject.SetValidValue(value, "DiskAvailSize");
                ReportPropertyChanged("DiskAvailSize");
            }
        }
        private Nullable<global::System.Decimal> _DiskAvailSize;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> DiskTotalSize
        {
            get
            {
                return _DiskTotalSize;
            }
            set
            {
                ReportPropertyChanging("DiskTotalSize");
                _DiskTotalSize = StructuralObject.SetValidValue(value, "DiskTotalSize");
                ReportPropertyChanged("DiskTotalSize");
            }
        }
        private Nullable<global::System.Decimal> _DiskTotalSize;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> SDCardAvailSize
        {
            get
            {
                return _SDCardAvailSize;
            }
            set
            {
                ReportPropertyChanging("SDCardAvailSize");
                _SDCardAvailSize = StructuralObject.SetValidValue(value, "SDCardAvailSize");
                ReportPropertyChanged("SDCardAvailSize");
            }
        }
        private Nullable<global::System.Decimal> _SDCardAvailSize;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> SDCardTotalSize
        {
            get
            {
                return _SDCardTotalSize;
            }
            set
            {
                ReportPropertyChanging("SDCardTotalSize");
                _SDCardTotalSize = StructuralObject.SetValidValue(value, "SDCardTotalSize");
                ReportPropertyChanged("SDCardTotalSize");
            }
        }
        private Nullable<global::System.Decimal> _SDCardTotalSize;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> WLANAPIntensity
        {
            get
            {
                return _WLANAPIntensity;
            }
            set
            {
                ReportPropertyChanging("WLANAPIntensity");
                _WLANAPIntensity = StructuralObject.SetValidValue(value, "WLANAPIntensity");
                ReportPropertyChanged("WLANAPIntensity");
            }
        }
        private Nullable<global::System.Decimal> _WLANAPIntensity;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> GPRSSignal
        {
            get
            {
                return _GPRSSignal;
            }
            set
            {
                ReportPropertyChanging("GPRSSignal");
                _GPRSSignal = StructuralObject.SetValidValue(value, "GPRSSignal");
                ReportPropertyChanged("GPRSSignal");
            }
        }
        private Nullable<global::System.Decimal> _GPRSSignal;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM3021")]
    [Serializable()]
    public partial class VIEWCTM3021 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 PlaceGroupID
        {
            get
            {
                return _PlaceGroupID;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupID");
                _PlaceGroupID = StructuralObject.SetValidValue(value, "PlaceGroupID");
                ReportPropertyChanged("PlaceGroupID");
            }
        }
        private global::System.Int32 _PlaceGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 UseGroupID
        {
            get
            {
                return _UseGroupID;
            }
            set
            {
                ReportPropertyChanging("UseGroupID");
                _UseGroupID = StructuralObject.SetValidValue(value, "UseGroupID");
                ReportPropertyChanged("UseGroupID");
            }
        }
        private global::System.Int32 _UseGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceName
        {
            get
            {
                return _DeviceName;
            }
            set
            {
                ReportPropertyChanging("DeviceName");
                _DeviceName = StructuralObject.SetValidValue(value, true, "DeviceName");
                ReportPropertyChanged("DeviceName");
            }
        }
        private global::System.String _DeviceName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                ReportPropertyChanging("SerialNo");
                _SerialNo = StructuralObject.SetValidValue(value, true, "SerialNo");
                ReportPropertyChanged("SerialNo");
            }
        }
        private global::System.String _SerialNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ModelName
        {
            get
            {
                return _ModelName;
            }
            set
            {
                ReportPropertyChanging("ModelName");
                _ModelName = StructuralObject.SetValidValue(value, true, "ModelName");
                ReportPropertyChanged("ModelName");
            }
        }
        private global::System.String _ModelName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PlaceGroupName
        {
            get
            {
                return _PlaceGroupName;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupName");
                _PlaceGroupName = StructuralObject.SetValidValue(value, true, "PlaceGroupName");
                ReportPropertyChanged("PlaceGroupName");
            }
        }
        private global::System.String _PlaceGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UseGroupName
        {
            get
            {
                return _UseGroupName;
            }
            set
            {
                ReportPropertyChanging("UseGroupName");
                _UseGroupName = StructuralObject.SetValidValue(value, true, "UseGroupName");
                ReportPropertyChanged("UseGroupName");
            }
        }
        private global::System.String _UseGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String IPAddress
        {
            get
            {
                return _IPAddress;
            }
            set
            {
                ReportPropertyChanging("IPAddress");
                _IPAddress = StructuralObject.SetValidValue(value, true, "IPAddress");
                ReportPropertyChanged("IPAddress");
            }
        }
        private global::System.String _IPAddress;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID
        {
            get
            {
                return _SSID;
            }
            set
            {
                ReportPropertyChanging("SSID");
                _SSID = StructuralObject.SetValidValue(value, true, "SSID");
                ReportPropertyChanged("SSID");
            }
        }
        private global::System.String _SSID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String MACAddress
        {
            get
            {
                return _MACAddress;
            }
            set
            {
                ReportPropertyChanging("MACAddress");
                _MACAddress = StructuralObject.SetValidValue(value, true, "MACAddress");
                ReportPropertyChanged("MACAddress");
            }
        }
        private global::System.String _MACAddress;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                ReportPropertyChanging("Comment");
                _Comment = StructuralObject.SetValidValue(value, true, "Comment");
                ReportPropertyChanged("Comment");
            }
        }
        private global::System.String _Comment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Byte> ConnectStatus
        {
            get
            {
                return _ConnectStatus;
            }
            set
            {
                ReportPropertyChanging("ConnectStatus");
                _ConnectStatus = StructuralObject.SetValidValue(value, "ConnectStatus");
                ReportPropertyChanged("ConnectStatus");
            }
        }
        private Nullable<global::System.Byte> _ConnectStatus;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> ConnectDateTime
        {
            get
            {
                return _ConnectDateTime;
            }
            set
            {
                ReportPropertyChanging("ConnectDateTime");
                _ConnectDateTime = StructuralObject.SetValidValue(value, "ConnectDateTime");
                ReportPropertyChanged("ConnectDateTime");
            }
        }
        private Nullable<global::System.DateTime> _ConnectDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean ManagedFlag
        {
            get
            {
                return _ManagedFlag;
            }
            set
            {
                ReportPropertyChanging("ManagedFlag");
                _ManagedFlag = StructuralObject.SetValidValue(value, "ManagedFlag");
                ReportPropertyChanged("ManagedFlag");
            }
        }
        private global::System.Boolean _ManagedFlag;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM5011")]
    [Serializable()]
    public partial class VIEWCTM5011 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 PlaceGroupID
        {
            get
            {
                return _PlaceGroupID;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupID");
                _PlaceGroupID = StructuralObject.SetValidValue(value, "PlaceGroupID");
                ReportPropertyChanged("PlaceGroupID");
            }
        }
        private global::System.Int32 _PlaceGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 UseGroupID
        {
            get
            {
                return _UseGroupID;
            }
            set
            {
                ReportPropertyChanging("UseGroupID");
                _UseGroupID = StructuralObject.SetValidValue(value, "UseGroupID");
                ReportPropertyChanged("UseGroupID");
            }
        }
        private global::System.Int32 _UseGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceName
        {
            get
            {
                return _DeviceName;
            }
            set
            {
                ReportPropertyChanging("DeviceName");
                _DeviceName = StructuralObject.SetValidValue(value, true, "DeviceName");
                ReportPropertyChanged("DeviceName");
            }
        }
        private global::System.String _DeviceName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WLANIPAddress
        {
            get
            {
                return _WLANIPAddress;
            }
            set
            {
                ReportPropertyChanging("WLANIPAddress");
                _WLANIPAddress = StructuralObject.SetValidValue(value, true, "WLANIPAddress");
                ReportPropertyChanged("WLANIPAddress");
            }
        }
        private global::System.String _WLANIPAddress;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WLANSubnetMask
        {
            get
            {
                return _WLANSubnetMask;
            }
            set
            {
                ReportPropertyChanging("WLANSubnetMask");
                _WLANSubnetMask = StructuralObject.SetValidValue(value, true, "WLANSubnetMask");
                ReportPropertyChanged("WLANSubnetMask");
            }
        }
        private global::System.String _WLANSubnetMask;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WLANGateway
        {
            get
            {
                return _WLANGateway;
            }
            set
            {
                ReportPropertyChanging("WLANGateway");
                _WLANGateway = StructuralObject.SetValidValue(value, true, "WLANGateway");
                ReportPropertyChanged("WLANGateway");
            }
        }
        private global::System.String _WLANGateway;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WLANDNS1
        {
            get
            {
                return _WLANDNS1;
            }
            set
            {
                ReportPropertyChanging("WLANDNS1");
                _WLANDNS1 = StructuralObject.SetValidValue(value, true, "WLANDNS1");
                ReportPropertyChanged("WLANDNS1");
            }
        }
        private global::System.String _WLANDNS1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WLANDNS2
        {
            get
            {
                return _WLANDNS2;
            }
            set
            {
                ReportPropertyChanging("WLANDNS2");
                _WLANDNS2 = StructuralObject.SetValidValue(value, true, "WLANDNS2");
                ReportPropertyChanged("WLANDNS2");
            }
        }
        private global::System.String _WLANDNS2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WLANWINS1
        {
            get
            {
                return _WLANWINS1;
            }
            set
            {
                ReportPropertyChanging("WLANWINS1");
                _WLANWINS1 = StructuralObject.SetValidValue(value, true, "WLANWINS1");
                ReportPropertyChanged("WLANWINS1");
            }
        }
        private global::System.String _WLANWINS1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WLANWINS2
        {
            get
            {
                return _WLANWINS2;
            }
            set
            {
                ReportPropertyChanging("WLANWINS2");
                _WLANWINS2 = StructuralObject.SetValidValue(value, true, "WLANWINS2");
                ReportPropertyChanged("WLANWINS2");
            }
        }
        private global::System.String _WLANWINS2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String OpBand
        {
            get
            {
                return _OpBand;
            }
            set
            {
                ReportPropertyChanging("OpBand");
                _OpBand = StructuralObject.SetValidValue(value, true, "OpBand");
                ReportPropertyChanged("OpBand");
            }
        }
        private global::System.String _OpBand;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String OpChannel11bgn
        {
            get
            {
                return _OpChannel11bgn;
            }
            set
            {
                ReportPropertyChanging("OpChannel11bgn");
                _OpChannel11bgn = StructuralObject.SetValidValue(value, true, "OpChannel11bgn");
                ReportPropertyChanged("OpChannel11bgn");
            }
        }
        private global::System.String _OpChannel11bgn;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String OpChannel11a
        {
            get
            {
                return _OpChannel11a;
            }
            set
            {
                ReportPropertyChanging("OpChannel11a");
                _OpChannel11a = StructuralObject.SetValidValue(value, true, "OpChannel11a");
                ReportPropertyChanged("OpChannel11a");
            }
        }
        private global::System.String _OpChannel11a;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LANIPAddress
        {
            get
            {
                return _LANIPAddress;
            }
            set
            {
                ReportPropertyChanging("LANIPAddress");
                _LANIPAddress = StructuralObject.SetValidValue(value, true, "LANIPAddress");
                ReportPropertyChanged("LANIPAddress");
            }
        }
        private global::System.String _LANIPAddress;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LANSubnetMask
        {
            get
            {
                return _LANSubnetMask;
            }
            set
            {
                ReportPropertyChanging("LANSubnetMask");
                _LANSubnetMask = StructuralObject.SetValidValue(value, true, "LANSubnetMask");
                ReportPropertyChanged("LANSubnetMask");
            }
        }
        private global::System.String _LANSubnetMask;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LANGateway
        {
            get
            {
                return _LANGateway;
            }
            set
            {
                ReportPropertyChanging("LANGateway");
                _LANGateway = StructuralObject.SetValidValue(value, true, "LANGateway");
                ReportPropertyChanged("LANGateway");
            }
        }
        private global::System.String _LANGateway;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LANDNS1
        {
            get
            {
                return _LANDNS1;
            }
            set
            {
                ReportPropertyChanging("LANDNS1");
                _LANDNS1 = StructuralObject.SetValidValue(value, true, "LANDNS1");
                ReportPropertyChanged("LANDNS1");
            }
        }
        private global::System.String _LANDNS1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LANDNS2
        {
            get
            {
                return _LANDNS2;
            }
            set
            {
                ReportPropertyChanging("LANDNS2");
                _LANDNS2 = StructuralObject.SetValidValue(value, true, "LANDNS2");
                ReportPropertyChanged("LANDNS2");
            }
        }
        private global::System.String _LANDNS2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LANWINS1
        {
            get
            {
                return _LANWINS1;
            }
            set
            {
                ReportPropertyChanging("LANWINS1");
                _LANWINS1 = StructuralObject.SetValidValue(value, true, "LANWINS1");
                ReportPropertyChanged("LANWINS1");
            }
        }
        private global::System.String _LANWINS1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LANWINS2
        {
            get
            {
                return _LANWINS2;
            }
            set
            {
                ReportPropertyChanging("LANWINS2");
                _LANWINS2 = StructuralObject.SetValidValue(value, true, "LANWINS2");
                ReportPropertyChanged("LANWINS2");
            }
        }
        private global::System.String _LANWINS2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WANRASEntryName
        {
            get
            {
                return _WANRASEntryName;
            }
            set
            {
                ReportPropertyChanging("WANRASEntryName");
                _WANRASEntryName = StructuralObject.SetValidValue(value, true, "WANRASEntryName");
                ReportPropertyChanged("WANRASEntryName");
            }
        }
        private global::System.String _WANRASEntryName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WANRASProvider
        {
            get
            {
                return _WANRASProvider;
            }
            set
            {
                ReportPropertyChanging("WANRASProvider");
                _WANRASProvider = StructuralObject.SetValidValue(value, true, "WANRASProvider");
                ReportPropertyChanged("WANRASProvider");
            }
        }
        private global::System.String _WANRASProvider;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WANRASUserName
        {
            get
            {
                return _WANRASUserName;
            }
            set
            {
                ReportPropertyChanging("WANRASUserName");
                _WANRASUserName = StructuralObject.SetValidValue(value, true, "WANRASUserName");
                ReportPropertyChanged("WANRASUserName");
            }
        }
        private global::System.String _WANRASUserName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String WANRASPassword
        {
            get
            {
                return _WANRASPassword;
            }
            set
            {
                ReportPropertyChanging("WANRASPassword");
                _WANRASPassword = StructuralObject.SetValidValue(value, true, "WANRASPassword");
                ReportPropertyChanged("WANRASPassword");
            }
        }
        private global::System.String _WANRASPassword;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                ReportPropertyChanging("SerialNo");
                _SerialNo = StructuralObject.SetValidValue(value, true, "SerialNo");
                ReportPropertyChanged("SerialNo");
            }
        }
        private global::System.String _SerialNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ModelName
        {
            get
            {
                return _ModelName;
            }
            set
            {
                ReportPropertyChanging("ModelName");
                _ModelName = StructuralObject.SetValidValue(value, true, "ModelName");
                ReportPropertyChanged("ModelName");
            }
        }
        private global::System.String _ModelName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PlaceGroupName
        {
            get
            {
                return _PlaceGroupName;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupName");
                _PlaceGroupName = StructuralObject.SetValidValue(value, true, "PlaceGroupName");
                ReportPropertyChanged("PlaceGroupName");
            }
        }
        private global::System.String _PlaceGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UseGroupName
        {
            get
            {
                return _UseGroupName;
            }
            set
            {
                ReportPropertyChanging("UseGroupName");
                _UseGroupName = StructuralObject.SetValidValue(value, true, "UseGroupName");
                ReportPropertyChanged("UseGroupName");
            }
        }
        private global::System.String _UseGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                ReportPropertyChanging("Comment");
                _Comment = StructuralObject.SetValidValue(value, true, "Comment");
                ReportPropertyChanged("Comment");
            }
        }
        private global::System.String _Comment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> Result
        {
            get
            {
                return _Result;
            }
            set
            {
                ReportPropertyChanging("Result");
                _Result = StructuralObject.SetValidValue(value, "Result");
                ReportPropertyChanged("Result");
            }
        }
        private Nullable<global::System.Int32> _Result;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> ExecDateTime
        {
            get
            {
                return _ExecDateTime;
            }
            set
            {
                ReportPropertyChanging("ExecDateTime");
                _ExecDateTime = StructuralObject.SetValidValue(value, "ExecDateTime");
                ReportPropertyChanged("ExecDateTime");
            }
        }
        private Nullable<global::System.DateTime> _ExecDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte WLANDHCP
        {
            get
            {
                return _WLANDHCP;
            }
            set
            {
                ReportPropertyChanging("WLANDHCP");
                _WLANDHCP = StructuralObject.SetValidValue(value, "WLANDHCP");
                ReportPropertyChanged("WLANDHCP");
            }
        }
        private global::System.Byte _WLANDHCP;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte WLANPower
        {
            get
            {
                return _WLANPower;
            }
            set
            {
                ReportPropertyChanging("WLANPower");
                _WLANPower = StructuralObject.SetValidValue(value, "WLANPower");
                ReportPropertyChanged("WLANPower");
            }
        }
        private global::System.Byte _WLANPower;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte OpPowerSave
        {
            get
            {
                return _OpPowerSave;
            }
            set
            {
                ReportPropertyChanging("OpPowerSave");
                _OpPowerSave = StructuralObject.SetValidValue(value, "OpPowerSave");
                ReportPropertyChanged("OpPowerSave");
            }
        }
        private global::System.Byte _OpPowerSave;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte OpRAvailableTime
        {
            get
            {
                return _OpRAvailableTime;
            }
            set
            {
                ReportPropertyChanging("OpRAvailableTime");
                _OpRAvailableTime = StructuralObject.SetValidValue(value, "OpRAvailableTime");
                ReportPropertyChanged("OpRAvailableTime");
            }
        }
        private global::System.Byte _OpRAvailableTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte OpRRSSISpan
        {
            get
            {
                return _OpRRSSISpan;
            }
            set
            {
                ReportPropertyChanging("OpRRSSISpan");
                _OpRRSSISpan = StructuralObject.SetValidValue(value, "OpRRSSISpan");
                ReportPropertyChanged("OpRRSSISpan");
            }
        }
        private global::System.Byte _OpRRSSISpan;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte LANDHCP
        {
            get
            {
                return _LANDHCP;
            }
            set
            {
                ReportPropertyChanging("LANDHCP");
                _LANDHCP = StructuralObject.SetValidValue(value, "LANDHCP");
                ReportPropertyChanged("LANDHCP");
            }
        }
        private global::System.Byte _LANDHCP;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte WANRASAuth
        {
            get
            {
                return _WANRASAuth;
            }
            set
            {
                ReportPropertyChanging("WANRASAuth");
                _WANRASAuth = StructuralObject.SetValidValue(value, "WANRASAuth");
                ReportPropertyChanged("WANRASAuth");
            }
        }
        private global::System.Byte _WANRASAuth;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int16 OpRSSILevel
        {
            get
            {
                return _OpRSSILevel;
            }
            set
            {
                ReportPropertyChanging("OpRSSILevel");
                _OpRSSILevel = StructuralObject.SetValidValue(value, "OpRSSILevel");
                ReportPropertyChanged("OpRSSILevel");
            }
        }
        private global::System.Int16 _OpRSSILevel;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int16 OpScanWaitTime
        {
            get
            {
                return _OpScanWaitTime;
            }
            set
            {
                ReportPropertyChanging("OpScanWaitTime");
                _OpScanWaitTime = StructuralObject.SetValidValue(value, "OpScanWaitTime");
                ReportPropertyChanged("OpScanWaitTime");
            }
        }
        private global::System.Int16 _OpScanWaitTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean ManagedFlag
        {
            get
            {
                return _ManagedFlag;
            }
            set
            {
                ReportPropertyChanging("ManagedFlag");
                _ManagedFlag = StructuralObject.SetValidValue(value, "ManagedFlag");
                ReportPropertyChanged("ManagedFlag");
            }
        }
        private global::System.Boolean _ManagedFlag;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID1Name
        {
            get
            {
                return _SSID1Name;
            }
            set
            {
                ReportPropertyChanging("SSID1Name");
                _SSID1Name = StructuralObject.SetValidValue(value, true, "SSID1Name");
                ReportPropertyChanged("SSID1Name");
            }
        }
        private global::System.String _SSID1Name;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID1PSKKey
        {
            get
            {
                return _SSID1PSKKey;
            }
            set
            {
                ReportPropertyChanging("SSID1PSKKey");
                _SSID1PSKKey = StructuralObject.SetValidValue(value, true, "SSID1PSKKey");
                ReportPropertyChanged("SSID1PSKKey");
            }
        }
        private global::System.String _SSID1PSKKey;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID1WEPKey
        {
            get
            {
                return _SSID1WEPKey;
            }
            set
            {
                ReportPropertyChanging("SSID1WEPKey");
                _SSID1WEPKey = StructuralObject.SetValidValue(value, true, "SSID1WEPKey");
                ReportPropertyChanged("SSID1WEPKey");
            }
        }
        private global::System.String _SSID1WEPKey;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID1PEAPUName
        {
            get
            {
                return _SSID1PEAPUName;
            }
            set
            {
                ReportPropertyChanging("SSID1PEAPUName");
                _SSID1PEAPUName = StructuralObject.SetValidValue(value, true, "SSID1PEAPUName");
                ReportPropertyChanged("SSID1PEAPUName");
            }
        }
        private global::System.String _SSID1PEAPUName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID1PEAPPWD
        {
            get
            {
                return _SSID1PEAPPWD;
            }
            set
            {
                ReportPropertyChanging("SSID1PEAPPWD");
                _SSID1PEAPPWD = StructuralObject.SetValidValue(value, true, "SSID1PEAPPWD");
                ReportPropertyChanged("SSID1PEAPPWD");
            }
        }
        private global::System.String _SSID1PEAPPWD;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID1PEAPDom
        {
            get
            {
                return _SSID1PEAPDom;
            }
            set
            {
                ReportPropertyChanging("SSID1PEAPDom");
                _SSID1PEAPDom = StructuralObject.SetValidValue(value, true, "SSID1PEAPDom");
                ReportPropertyChanged("SSID1PEAPDom");
            }
        }
        private global::System.String _SSID1PEAPDom;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID1EAPTLSUName
        {
            get
            {
                return _SSID1EAPTLSUName;
            }
            set
            {
                ReportPropertyChanging("SSID1EAPTLSUName");
                _SSID1EAPTLSUName = StructuralObject.SetValidValue(value, true, "SSID1EAPTLSUName");
                ReportPropertyChanged("SSID1EAPTLSUName");
            }
        }
        private global::System.String _SSID1EAPTLSUName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID1EAPTLSCer
        {
            get
            {
                return _SSID1EAPTLSCer;
            }
            set
            {
                ReportPropertyChanging("SSID1EAPTLSCer");
                _SSID1EAPTLSCer = StructuralObject.SetValidValue(value, true, "SSID1EAPTLSCer");
                ReportPropertyChanged("SSID1EAPTLSCer");
            }
        }
        private global::System.String _SSID1EAPTLSCer;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID1EAPTLSDom
        {
            get
            {
                return _SSID1EAPTLSDom;
            }
            set
            {
                ReportPropertyChanging("SSID1EAPTLSDom");
                _SSID1EAPTLSDom = StructuralObject.SetValidValue(value, true, "SSID1EAPTLSDom");
                ReportPropertyChanged("SSID1EAPTLSDom");
            }
        }
        private global::System.String _SSID1EAPTLSDom;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID1EAPANName
        {
            get
            {
                return _SSID1EAPANName;
            }
            set
            {
                ReportPropertyChanging("SSID1EAPANName");
                _SSID1EAPANName = StructuralObject.SetValidValue(value, true, "SSID1EAPANName");
                ReportPropertyChanged("SSID1EAPANName");
            }
        }
        private global::System.String _SSID1EAPANName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID1EAPTNLPac
        {
            get
            {
                return _SSID1EAPTNLPac;
            }
            set
            {
                ReportPropertyChanging("SSID1EAPTNLPac");
                _SSID1EAPTNLPac = StructuralObject.SetValidValue(value, true, "SSID1EAPTNLPac");
                ReportPropertyChanged("SSID1EAPTNLPac");
            }
        }
        private global::System.String _SSID1EAPTNLPac;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID1EAPMCHPac
        {
            get
            {
                return _SSID1EAPMCHPac;
            }
            set
            {
                ReportPropertyChanging("SSID1EAPMCHPac");
                _SSID1EAPMCHPac = StructuralObject.SetValidValue(value, true, "SSID1EAPMCHPac");
                ReportPropertyChanged("SSID1EAPMCHPac");
            }
        }
        private global::System.String _SSID1EAPMCHPac;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID2Name
        {
            get
            {
                return _SSID2Name;
            }
            set
            {
                ReportPropertyChanging("SSID2Name");
                _SSID2Name = StructuralObject.SetValidValue(value, true, "SSID2Name");
                ReportPropertyChanged("SSID2Name");
            }
        }
        private global::System.String _SSID2Name;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID2PSKKey
        {
            get
            {
                return _SSID2PSKKey;
            }
            set
            {
                ReportPropertyChanging("SSID2PSKKey");
                _SSID2PSKKey = StructuralObject.SetValidValue(value, true, "SSID2PSKKey");
                ReportPropertyChanged("SSID2PSKKey");
            }
        }
        private global::System.String _SSID2PSKKey;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID2WEPKey
        {
            get
            {
                return _SSID2WEPKey;
            }
            set
            {
                ReportPropertyChanging("SSID2WEPKey");
                _SSID2WEPKey = StructuralObject.SetValidValue(value, true, "SSID2WEPKey");
                ReportPropertyChanged("SSID2WEPKey");
            }
        }
        private global::System.String _SSID2WEPKey;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID2PEAPUName
        {
            get
            {
                return _SSID2PEAPUName;
            }
            set
            {
                ReportPropertyChanging("SSID2PEAPUName");
                _SSID2PEAPUName = StructuralObject.SetValidValue(value, true, "SSID2PEAPUName");
                ReportPropertyChanged("SSID2PEAPUName");
            }
        }
        private global::System.String _SSID2PEAPUName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID2PEAPPWD
        {
            get
            {
                return _SSID2PEAPPWD;
            }
            set
            {
                ReportPropertyChanging("SSID2PEAPPWD");
                _SSID2PEAPPWD = StructuralObject.SetValidValue(value, true, "SSID2PEAPPWD");
                ReportPropertyChanged("SSID2PEAPPWD");
            }
        }
        private global::System.String _SSID2PEAPPWD;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID2PEAPDom
        {
            get
            {
                return _SSID2PEAPDom;
            }
            set
            {
                ReportPropertyChanging("SSID2PEAPDom");
                _SSID2PEAPDom = StructuralObject.SetValidValue(value, true, "SSID2PEAPDom");
                ReportPropertyChanged("SSID2PEAPDom");
            }
        }
        private global::System.String _SSID2PEAPDom;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID2EAPTLSUName
        {
            get
            {
                return _SSID2EAPTLSUName;
            }
            set
            {
                ReportPropertyChanging("SSID2EAPTLSUName");
                _SSID2EAPTLSUName = StructuralObject.SetValidValue(value, true, "SSID2EAPTLSUName");
                ReportPropertyChanged("SSID2EAPTLSUName");
            }
        }
        private global::System.String _SSID2EAPTLSUName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID2EAPTLSCer
        {
            get
            {
                return _SSID2EAPTLSCer;
            }
            set
            {
                ReportPropertyChanging("SSID2EAPTLSCer");
                _SSID2EAPTLSCer = StructuralObject.SetValidValue(value, true, "SSID2EAPTLSCer");
                ReportPropertyChanged("SSID2EAPTLSCer");
            }
        }
        private global::System.String _SSID2EAPTLSCer;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID2EAPTLSDom
        {
            get
            {
                return _SSID2EAPTLSDom;
            }
            set
            {
                ReportPropertyChanging("SSID2EAPTLSDom");
                _SSID2EAPTLSDom = StructuralObject.SetValidValue(value, true, "SSID2EAPTLSDom");
                ReportPropertyChanged("SSID2EAPTLSDom");
            }
        }
        private global::System.String _SSID2EAPTLSDom;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID2EAPANName
        {
            get
            {
                return _SSID2EAPANName;
            }
            set
            {
                ReportPropertyChanging("SSID2EAPANName");
                _SSID2EAPANName = StructuralObject.SetValidValue(value, true, "SSID2EAPANName");
                ReportPropertyChanged("SSID2EAPANName");
            }
        }
        private global::System.String _SSID2EAPANName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID2EAPTNLPac
        {
            get
            {
                return _SSID2EAPTNLPac;
            }
            set
            {
                ReportPropertyChanging("SSID2EAPTNLPac");
                _SSID2EAPTNLPac = StructuralObject.SetValidValue(value, true, "SSID2EAPTNLPac");
                ReportPropertyChanged("SSID2EAPTNLPac");
            }
        }
        private global::System.String _SSID2EAPTNLPac;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID2EAPMCHPac
        {
            get
            {
                return _SSID2EAPMCHPac;
            }
            set
            {
                ReportPropertyChanging("SSID2EAPMCHPac");
                _SSID2EAPMCHPac = StructuralObject.SetValidValue(value, true, "SSID2EAPMCHPac");
                ReportPropertyChanged("SSID2EAPMCHPac");
            }
        }
        private global::System.String _SSID2EAPMCHPac;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID3Name
        {
            get
            {
                return _SSID3Name;
            }
            set
            {
                ReportPropertyChanging("SSID3Name");
                _SSID3Name = StructuralObject.SetValidValue(value, true, "SSID3Name");
                ReportPropertyChanged("SSID3Name");
            }
        }
        private global::System.String _SSID3Name;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID3PSKKey
        {
            get
            {
                return _SSID3PSKKey;
            }
            set
            {
                ReportPropertyChanging("SSID3PSKKey");
                _SSID3PSKKey = StructuralObject.SetValidValue(value, true, "SSID3PSKKey");
                ReportPropertyChanged("SSID3PSKKey");
            }
        }
        private global::System.String _SSID3PSKKey;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID3WEPKey
        {
            get
            {
                return _SSID3WEPKey;
            }
            set
            {
                ReportPropertyChanging("SSID3WEPKey");
                _SSID3WEPKey = StructuralObject.SetValidValue(value, true, "SSID3WEPKey");
                ReportPropertyChanged("SSID3WEPKey");
            }
        }
        private global::System.String _SSID3WEPKey;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID3PEAPUName
        {
            get
            {
                return _SSID3PEAPUName;
            }
            set
            {
                ReportPropertyChanging("SSID3PEAPUName");
                _SSID3PEAPUName = StructuralObject.SetValidValue(value, true, "SSID3PEAPUName");
                ReportPropertyChanged("SSID3PEAPUName");
            }
        }
        private global::System.String _SSID3PEAPUName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID3PEAPPWD
        {
            get
            {
                return _SSID3PEAPPWD;
            }
            set
            {
                ReportPropertyChanging("SSID3PEAPPWD");
                _SSID3PEAPPWD = StructuralObject.SetValidValue(value, true, "SSID3PEAPPWD");
                ReportPropertyChanged("SSID3PEAPPWD");
            }
        }
        private global::System.String _SSID3PEAPPWD;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID3PEAPDom
        {
            get
            {
                return _SSID3PEAPDom;
            }
            set
            {
                ReportPropertyChanging("SSID3PEAPDom");
                _SSID3PEAPDom = StructuralObject.SetValidValue(value, true, "SSID3PEAPDom");
                ReportPropertyChanged("SSID3PEAPDom");
            }
        }
        private global::System.String _SSID3PEAPDom;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID3EAPTLSUName
        {
            get
            {
                return _SSID3EAPTLSUName;
            }
            set
            {
                ReportPropertyChanging("SSID3EAPTLSUName");
                _SSID3EAPTLSUName = StructuralObject.SetValidValue(value, true, "SSID3EAPTLSUName");
                ReportPropertyChanged("SSID3EAPTLSUName");
            }
        }
        private global::System.String _SSID3EAPTLSUName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID3EAPTLSCer
        {
            get
            {
                return _SSID3EAPTLSCer;
            }
            set
            {
                ReportPropertyChanging("SSID3EAPTLSCer");
                _SSID3EAPTLSCer = StructuralObject.SetValidValue(value, true, "SSID3EAPTLSCer");
                ReportPropertyChanged("SSID3EAPTLSCer");
            }
        }
        private global::System.String _SSID3EAPTLSCer;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID3EAPTLSDom
        {
            get
            {
                return _SSID3EAPTLSDom;
            }
            set
            {
                ReportPropertyChanging("SSID3EAPTLSDom");
                _SSID3EAPTLSDom = StructuralObject.SetValidValue(value, true, "SSID3EAPTLSDom");
                ReportPropertyChanged("SSID3EAPTLSDom");
            }
        }
        private global::System.String _SSID3EAPTLSDom;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID3EAPANName
        {
            get
            {
                return _SSID3EAPANName;
            }
            set
            {
                ReportPropertyChanging("SSID3EAPANName");
                _SSID3EAPANName = StructuralObject.SetValidValue(value, true, "SSID3EAPANName");
                ReportPropertyChanged("SSID3EAPANName");
            }
        }
        private global::System.String _SSID3EAPANName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID3EAPTNLPac
        {
            get
            {
                return _SSID3EAPTNLPac;
            }
            set
            {
                ReportPropertyChanging("SSID3EAPTNLPac");
                _SSID3EAPTNLPac = StructuralObject.SetValidValue(value, true, "SSID3EAPTNLPac");
                ReportPropertyChanged("SSID3EAPTNLPac");
            }
        }
        private global::System.String _SSID3EAPTNLPac;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SSID3EAPMCHPac
        {
            get
            {
                return _SSID3EAPMCHPac;
            }
            set
            {
                ReportPropertyChanging("SSID3EAPMCHPac");
                _SSID3EAPMCHPac = StructuralObject.SetValidValue(value, true, "SSID3EAPMCHPac");
                ReportPropertyChanged("SSID3EAPMCHPac");
            }
        }
        private global::System.String _SSID3EAPMCHPac;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID1Encryption
        {
            get
            {
                return _SSID1Encryption;
            }
            set
            {
                ReportPropertyChanging("SSID1Encryption");
                _SSID1Encryption = StructuralObject.SetValidValue(value, "SSID1Encryption");
                ReportPropertyChanged("SSID1Encryption");
            }
        }
        private global::System.Byte _SSID1Encryption;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID1EncryptSys
        {
            get
            {
                return _SSID1EncryptSys;
            }
            set
            {
                ReportPropertyChanging("SSID1EncryptSys");
                _SSID1EncryptSys = StructuralObject.SetValidValue(value, "SSID1EncryptSys");
                ReportPropertyChanged("SSID1EncryptSys");
            }
        }
        private global::System.Byte _SSID1EncryptSys;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID1WEPKeyLen
        {
            get
            {
                return _SSID1WEPKeyLen;
            }
            set
            {
                ReportPropertyChanging("SSID1WEPKeyLen");
                _SSID1WEPKeyLen = StructuralObject.SetValidValue(value, "SSID1WEPKeyLen");
                ReportPropertyChanged("SSID1WEPKeyLen");
            }
        }
        private global::System.Byte _SSID1WEPKeyLen;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID1WEPKeyIdx
        {
            get
            {
                return _SSID1WEPKeyIdx;
            }
            set
            {
                ReportPropertyChanging("SSID1WEPKeyIdx");
                _SSID1WEPKeyIdx = StructuralObject.SetValidValue(value, "SSID1WEPKeyIdx");
                ReportPropertyChanged("SSID1WEPKeyIdx");
            }
        }
        private global::System.Byte _SSID1WEPKeyIdx;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID1PEAPSvCer
        {
            get
            {
                return _SSID1PEAPSvCer;
            }
            set
            {
                ReportPropertyChanging("SSID1PEAPSvCer");
                _SSID1PEAPSvCer = StructuralObject.SetValidValue(value, "SSID1PEAPSvCer");
                ReportPropertyChanged("SSID1PEAPSvCer");
            }
        }
        private global::System.Byte _SSID1PEAPSvCer;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID1EAPTLSSvCer
        {
            get
            {
                return _SSID1EAPTLSSvCer;
            }
            set
            {
                ReportPropertyChanging("SSID1EAPTLSSvCer");
                _SSID1EAPTLSSvCer = StructuralObject.SetValidValue(value, "SSID1EAPTLSSvCer");
                ReportPropertyChanged("SSID1EAPTLSSvCer");
            }
        }
        private global::System.Byte _SSID1EAPTLSSvCer;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID1EAPProv
        {
            get
            {
                return _SSID1EAPProv;
            }
            set
            {
                ReportPropertyChanging("SSID1EAPProv");
                _SSID1EAPProv = StructuralObject.SetValidValue(value, "SSID1EAPProv");
                ReportPropertyChanged("SSID1EAPProv");
            }
        }
        private global::System.Byte _SSID1EAPProv;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID2Encryption
        {
            get
            {
                return _SSID2Encryption;
            }
            set
            {
                ReportPropertyChanging("SSID2Encryption");
                _SSID2Encryption = StructuralObject.SetValidValue(value, "SSID2Encryption");
                ReportPropertyChanged("SSID2Encryption");
            }
        }
        private global::System.Byte _SSID2Encryption;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID2EncryptSys
        {
            get
            {
                return _SSID2EncryptSys;
            }
            set
            {
                ReportPropertyChanging("SSID2EncryptSys");
                _SSID2EncryptSys = StructuralObject.SetValidValue(value, "SSID2EncryptSys");
                ReportPropertyChanged("SSID2EncryptSys");
            }
        }
        private global::System.Byte _SSID2EncryptSys;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID2WEPKeyLen
        {
            get
            {
                return _SSID2WEPKeyLen;
            }
            set
            {
                ReportPropertyChanging("SSID2WEPKeyLen");
                _SSID2WEPKeyLen = StructuralObject.SetValidValue(value, "SSID2WEPKeyLen");
                ReportPropertyChanged("SSID2WEPKeyLen");
            }
        }
        private global::System.Byte _SSID2WEPKeyLen;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID2WEPKeyIdx
        {
            get
            {
                return _SSID2WEPKeyIdx;
            }
            set
            {
                ReportPropertyChanging("SSID2WEPKeyIdx");
                _SSID2WEPKeyIdx = StructuralObject.SetValidValue(value, "SSID2WEPKeyIdx");
                ReportPropertyChanged("SSID2WEPKeyIdx");
            }
        }
        private global::System.Byte _SSID2WEPKeyIdx;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID2PEAPSvCer
        {
            get
            {
                return _SSID2PEAPSvCer;
            }
            set
            {
                ReportPropertyChanging("SSID2PEAPSvCer");
                _SSID2PEAPSvCer = StructuralObject.SetValidValue(value, "SSID2PEAPSvCer");
                ReportPropertyChanged("SSID2PEAPSvCer");
            }
        }
        private global::System.Byte _SSID2PEAPSvCer;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID2EAPTLSSvCer
        {
            get
            {
                return _SSID2EAPTLSSvCer;
            }
            set
            {
                ReportPropertyChanging("SSID2EAPTLSSvCer");
                _SSID2EAPTLSSvCer = StructuralObject.SetValidValue(value, "SSID2EAPTLSSvCer");
                ReportPropertyChanged("SSID2EAPTLSSvCer");
            }
        }
        private global::System.Byte _SSID2EAPTLSSvCer;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID2EAPProv
        {
            get
            {
                return _SSID2EAPProv;
            }
            set
            {
                ReportPropertyChanging("SSID2EAPProv");
                _SSID2EAPProv = StructuralObject.SetValidValue(value, "SSID2EAPProv");
                ReportPropertyChanged("SSID2EAPProv");
            }
        }
        private global::System.Byte _SSID2EAPProv;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID3Encryption
        {
            get
            {
                return _SSID3Encryption;
            }
            set
            {
                ReportPropertyChanging("SSID3Encryption");
                _SSID3Encryption = StructuralObject.SetValidValue(value, "SSID3Encryption");
                ReportPropertyChanged("SSID3Encryption");
            }
        }
        private global::System.Byte _SSID3Encryption;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID3EncryptSys
        {
            get
            {
                return _SSID3EncryptSys;
            }
            set
            {
                ReportPropertyChanging("SSID3EncryptSys");
                _SSID3EncryptSys = StructuralObject.SetValidValue(value, "SSID3EncryptSys");
                ReportPropertyChanged("SSID3EncryptSys");
            }
        }
        private global::System.Byte _SSID3EncryptSys;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID3WEPKeyLen
        {
            get
            {
                return _SSID3WEPKeyLen;
            }
            set
            {
                ReportPropertyChanging("SSID3WEPKeyLen");
                _SSID3WEPKeyLen = StructuralObject.SetValidValue(value, "SSID3WEPKeyLen");
                ReportPropertyChanged("SSID3WEPKeyLen");
            }
        }
        private global::System.Byte _SSID3WEPKeyLen;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID3WEPKeyIdx
        {
            get
            {
                return _SSID3WEPKeyIdx;
            }
            set
            {
                ReportPropertyChanging("SSID3WEPKeyIdx");
                _SSID3WEPKeyIdx = StructuralObject.SetValidValue(value, "SSID3WEPKeyIdx");
                ReportPropertyChanged("SSID3WEPKeyIdx");
            }
        }
        private global::System.Byte _SSID3WEPKeyIdx;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID3PEAPSvCer
        {
            get
            {
                return _SSID3PEAPSvCer;
            }
            set
            {
                ReportPropertyChanging("SSID3PEAPSvCer");
                _SSID3PEAPSvCer = StructuralObject.SetValidValue(value, "SSID3PEAPSvCer");
                ReportPropertyChanged("SSID3PEAPSvCer");
            }
        }
        private global::System.Byte _SSID3PEAPSvCer;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID3EAPTLSSvCer
        {
            get
            {
                return _SSID3EAPTLSSvCer;
            }
            set
            {
                ReportPropertyChanging("SSID3EAPTLSSvCer");
                _SSID3EAPTLSSvCer = StructuralObject.SetValidValue(value, "SSID3EAPTLSSvCer");
                ReportPropertyChanged("SSID3EAPTLSSvCer");
            }
        }
        private global::System.Byte _SSID3EAPTLSSvCer;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte SSID3EAPProv
        {
            get
            {
                return _SSID3EAPProv;
            }
            set
            {
                ReportPropertyChanging("SSID3EAPProv");
                _SSID3EAPProv = StructuralObject.SetValidValue(value, "SSID3EAPProv");
                ReportPropertyChanged("SSID3EAPProv");
            }
        }
        private global::System.Byte _SSID3EAPProv;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM5021")]
    [Serializable()]
    public partial class VIEWCTM5021 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 PlaceGroupID
        {
            get
            {
                return _PlaceGroupID;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupID");
                _PlaceGroupID = StructuralObject.SetValidValue(value, "PlaceGroupID");
                ReportPropertyChanged("PlaceGroupID");
            }
        }
        private global::System.Int32 _PlaceGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 UseGroupID
        {
            get
            {
                return _UseGroupID;
            }
            set
            {
                ReportPropertyChanging("UseGroupID");
                _UseGroupID = StructuralObject.SetValidValue(value, "UseGroupID");
                ReportPropertyChanged("UseGroupID");
            }
        }
        private global::System.Int32 _UseGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 TaskCount
        {
            get
            {
                return _TaskCount;
            }
            set
            {
                ReportPropertyChanging("TaskCount");
                _TaskCount = StructuralObject.SetValidValue(value, "TaskCount");
                ReportPropertyChanged("TaskCount");
            }
        }
        private global::System.Int32 _TaskCount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceName
        {
            get
            {
                return _DeviceName;
            }
            set
            {
                ReportPropertyChanging("DeviceName");
                _DeviceName = StructuralObject.SetValidValue(value, true, "DeviceName");
                ReportPropertyChanged("DeviceName");
            }
        }
        private global::System.String _DeviceName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                ReportPropertyChanging("SerialNo");
                _SerialNo = StructuralObject.SetValidValue(value, true, "SerialNo");
                ReportPropertyChanged("SerialNo");
            }
        }
        private global::System.String _SerialNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ModelName
        {
            get
            {
                return _ModelName;
            }
            set
            {
                ReportPropertyChanging("ModelName");
                _ModelName = StructuralObject.SetValidValue(value, true, "ModelName");
                ReportPropertyChanged("ModelName");
            }
        }
        private global::System.String _ModelName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PlaceGroupName
        {
            get
            {
                return _PlaceGroupName;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupName");
                _PlaceGroupName = StructuralObject.SetValidValue(value, true, "PlaceGroupName");
                ReportPropertyChanged("PlaceGroupName");
            }
        }
        private global::System.String _PlaceGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UseGroupName
        {
            get
            {
                return _UseGroupName;
            }
            set
            {
                ReportPropertyChanging("UseGroupName");
                _UseGroupName = StructuralObject.SetValidValue(value, true, "UseGroupName");
                ReportPropertyChanged("UseGroupName");
            }
        }
        private global::System.String _UseGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                ReportPropertyChanging("Comment");
                _Comment = StructuralObject.SetValidValue(value, true, "Comment");
                ReportPropertyChanged("Comment");
            }
        }
        private global::System.String _Comment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> Result
        {
            get
            {
                return _Result;
            }
            set
            {
                ReportPropertyChanging("Result");
                _Result = StructuralObject.SetValidValue(value, "Result");
                ReportPropertyChanged("Result");
            }
        }
        private Nullable<global::System.Int32> _Result;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> ExecDateTime
        {
            get
            {
                return _ExecDateTime;
            }
            set
            {
                ReportPropertyChanging("ExecDateTime");
                _ExecDateTime = StructuralObject.SetValidValue(value, "ExecDateTime");
                ReportPropertyChanged("ExecDateTime");
            }
        }
        private Nullable<global::System.DateTime> _ExecDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean ManagedFlag
        {
            get
            {
                return _ManagedFlag;
            }
            set
            {
                ReportPropertyChanging("ManagedFlag");
                _ManagedFlag = StructuralObject.SetValidValue(value, "ManagedFlag");
                ReportPropertyChanged("ManagedFlag");
            }
        }
        private global::System.Boolean _ManagedFlag;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM5022")]
    [Serializable()]
    public partial class VIEWCTM5022 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 TaskID
        {
            get
            {
                return _TaskID;
            }
            set
            {
                if (_TaskID != value)
                {
                    ReportPropertyChanging("TaskID");
                    _TaskID = StructuralObject.SetValidValue(value, "TaskID");
                    ReportPropertyChanged("TaskID");
                }
            }
        }
        private global::System.Int32 _TaskID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TaskName
        {
            get
            {
                return _TaskName;
            }
            set
            {
                ReportPropertyChanging("TaskName");
                _TaskName = StructuralObject.SetValidValue(value, true, "TaskName");
                ReportPropertyChanged("TaskName");
            }
        }
        private global::System.String _TaskName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Schedule
        {
            get
            {
                return _Schedule;
            }
            set
            {
                ReportPropertyChanging("Schedule");
                _Schedule = StructuralObject.SetValidValue(value, true, "Schedule");
                ReportPropertyChanged("Schedule");
            }
        }
        private global::System.String _Schedule;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Destination
        {
            get
            {
                return _Destination;
            }
            set
            {
                ReportPropertyChanging("Destination");
                _Destination = StructuralObject.SetValidValue(value, true, "Destination");
                ReportPropertyChanged("Destination");
            }
        }
        private global::System.String _Destination;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Detail2
        {
            get
            {
                return _Detail2;
            }
            set
            {
                ReportPropertyChanging("Detail2");
                _Detail2 = StructuralObject.SetValidValue(value, true, "Detail2");
                ReportPropertyChanged("Detail2");
            }
        }
        private global::System.String _Detail2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EntryUserName
        {
            get
            {
                return _EntryUserName;
            }
            set
            {
                ReportPropertyChanging("EntryUserName");
                _EntryUserName = StructuralObject.SetValidValue(value, true, "EntryUserName");
                ReportPropertyChanged("EntryUserName");
            }
        }
        private global::System.String _EntryUserName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                ReportPropertyChanging("Comment");
                _Comment = StructuralObject.SetValidValue(value, true, "Comment");
                ReportPropertyChanged("Comment");
            }
        }
        private global::System.String _Comment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> Result
        {
            get
            {
                return _Result;
            }
            set
            {
                ReportPropertyChanging("Result");
                _Result = StructuralObject.SetValidValue(value, "Result");
                ReportPropertyChanged("Result");
            }
        }
        private Nullable<global::System.Int32> _Result;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> ExecDateTime
        {
            get
            {
                return _ExecDateTime;
            }
            set
            {
                ReportPropertyChanging("ExecDateTime");
                _ExecDateTime = StructuralObject.SetValidValue(value, "ExecDateTime");
                ReportPropertyChanged("ExecDateTime");
            }
        }
        private Nullable<global::System.DateTime> _ExecDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Byte> Timing
        {
            get
            {
                return _Timing;
            }
            set
            {
                ReportPropertyChanging("Timing");
                _Timing = StructuralObject.SetValidValue(value, "Timing");
                ReportPropertyChanged("Timing");
            }
        }
        private Nullable<global::System.Byte> _Timing;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Byte> History
        {
            get
            {
                return _History;
            }
            set
            {
                ReportPropertyChanging("History");
                _History = StructuralObject.SetValidValue(value, "History");
                ReportPropertyChanged("History");
            }
        }
        private Nullable<global::System.Byte> _History;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime EntryDateTime
        {
            get
            {
                return _EntryDateTime;
            }
            set
            {
                ReportPropertyChanging("EntryDateTime");
                _EntryDateTime = StructuralObject.SetValidValue(value, "EntryDateTime");
                ReportPropertyChanged("EntryDateTime");
            }
        }
        private global::System.DateTime _EntryDateTime;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM5023")]
    [Serializable()]
    public partial class VIEWCTM5023 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 TaskID
        {
            get
            {
                return _TaskID;
            }
            set
            {
                if (_TaskID != value)
                {
                    ReportPropertyChanging("TaskID");
                    _TaskID = StructuralObject.SetValidValue(value, "TaskID");
                    ReportPropertyChanged("TaskID");
                }
            }
        }
        private global::System.Int32 _TaskID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 MobileCount
        {
            get
            {
                return _MobileCount;
            }
            set
            {
                ReportPropertyChanging("MobileCount");
                _MobileCount = StructuralObject.SetValidValue(value, "MobileCount");
                ReportPropertyChanged("MobileCount");
            }
        }
        private global::System.Int32 _MobileCount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 TrueCount
        {
            get
            {
                return _TrueCount;
            }
            set
            {
                ReportPropertyChanging("TrueCount");
                _TrueCount = StructuralObject.SetValidValue(value, "TrueCount");
                ReportPropertyChanged("TrueCount");
            }
        }
        private global::System.Int32 _TrueCount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TaskName
        {
            get
            {
                return _TaskName;
            }
            set
            {
                ReportPropertyChanging("TaskName");
                _TaskName = StructuralObject.SetValidValue(value, true, "TaskName");
                ReportPropertyChanged("TaskName");
            }
        }
        private global::System.String _TaskName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Schedule
        {
            get
            {
                return _Schedule;
            }
            set
            {
                ReportPropertyChanging("Schedule");
                _Schedule = StructuralObject.SetValidValue(value, true, "Schedule");
                ReportPropertyChanged("Schedule");
            }
        }
        private global::System.String _Schedule;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Detail1
        {
            get
            {
                return _Detail1;
            }
            set
            {
                ReportPropertyChanging("Detail1");
                _Detail1 = StructuralObject.SetValidValue(value, true, "Detail1");
                ReportPropertyChanged("Detail1");
            }
        }
        private global::System.String _Detail1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Detail2
        {
            get
            {
                return _Detail2;
            }
            set
            {
                ReportPropertyChanging("Detail2");
                _Detail2 = StructuralObject.SetValidValue(value, true, "Detail2");
                ReportPropertyChanged("Detail2");
            }
        }
        private global::System.String _Detail2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EntryUserName
        {
            get
            {
                return _EntryUserName;
            }
            set
            {
                ReportPropertyChanging("EntryUserName");
                _EntryUserName = StructuralObject.SetValidValue(value, true, "EntryUserName");
                ReportPropertyChanged("EntryUserName");
            }
        }
        private global::System.String _EntryUserName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                ReportPropertyChanging("Comment");
                _Comment = StructuralObject.SetValidValue(value, true, "Comment");
                ReportPropertyChanged("Comment");
            }
        }
        private global::System.String _Comment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Byte> Timing
        {
            get
            {
                return _Timing;
            }
            set
            {
                ReportPropertyChanging("Timing");
                _Timing = StructuralObject.SetValidValue(value, "Timing");
                ReportPropertyChanged("Timing");
            }
        }
        private Nullable<global::System.Byte> _Timing;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Byte> History
        {
            get
            {
                return _History;
            }
            set
            {
                ReportPropertyChanging("History");
                _History = StructuralObject.SetValidValue(value, "History");
                ReportPropertyChanged("History");
            }
        }
        private Nullable<global::System.Byte> _History;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime EntryDateTime
        {
            get
            {
                return _EntryDateTime;
            }
            set
            {
                ReportPropertyChanging("EntryDateTime");
                _EntryDateTime = StructuralObject.SetValidValue(value, "EntryDateTime");
                ReportPropertyChanged("EntryDateTime");
            }
        }
        private global::System.DateTime _EntryDateTime;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM5024")]
    [Serializable()]
    public partial class VIEWCTM5024 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 TaskID
        {
            get
            {
                return _TaskID;
            }
            set
            {
                if (_TaskID != value)
                {
                    ReportPropertyChanging("TaskID");
                    _TaskID = StructuralObject.SetValidValue(value, "TaskID");
                    ReportPropertyChanged("TaskID");
                }
            }
        }
        private global::System.Int32 _TaskID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceName
        {
            get
            {
                return _DeviceName;
            }
            set
            {
                ReportPropertyChanging("DeviceName");
                _DeviceName = StructuralObject.SetValidValue(value, true, "DeviceName");
                ReportPropertyChanged("DeviceName");
            }
        }
        private global::System.String _DeviceName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                ReportPropertyChanging("SerialNo");
                _SerialNo = StructuralObject.SetValidValue(value, true, "SerialNo");
                ReportPropertyChanged("SerialNo");
            }
        }
        private global::System.String _SerialNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ModelName
        {
            get
            {
                return _ModelName;
            }
            set
            {
                ReportPropertyChanging("ModelName");
                _ModelName = StructuralObject.SetValidValue(value, true, "ModelName");
                ReportPropertyChanged("ModelName");
            }
        }
        private global::System.String _ModelName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PlaceGroupName
        {
            get
            {
                return _PlaceGroupName;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupName");
                _PlaceGroupName = StructuralObject.SetValidValue(value, true, "PlaceGroupName");
                ReportPropertyChanged("PlaceGroupName");
            }
        }
        private global::System.String _PlaceGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UseGroupName
        {
            get
            {
                return _UseGroupName;
            }
            set
            {
                ReportPropertyChanging("UseGroupName");
                _UseGroupName = StructuralObject.SetValidValue(value, true, "UseGroupName");
                ReportPropertyChanged("UseGroupName");
            }
        }
        private global::System.String _UseGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                ReportPropertyChanging("Comment");
                _Comment = StructuralObject.SetValidValue(value, true, "Comment");
                ReportPropertyChanged("Comment");
            }
        }
        private global::System.String _Comment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> Result
        {
            get
            {
                return _Result;
            }
            set
            {
                ReportPropertyChanging("Result");
                _Result = StructuralObject.SetValidValue(value, "Result");
                ReportPropertyChanged("Result");
            }
        }
        private Nullable<global::System.Int32> _Result;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> ExecDateTime
        {
            get
            {
                return _ExecDateTime;
            }
            set
            {
                ReportPropertyChanging("ExecDateTime");
                _ExecDateTime = StructuralObject.SetValidValue(value, "ExecDateTime");
                ReportPropertyChanged("ExecDateTime");
            }
        }
        private Nullable<global::System.DateTime> _ExecDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean ManagedFlag
        {
            get
            {
                return _ManagedFlag;
            }
            set
            {
                ReportPropertyChanging("ManagedFlag");
                _ManagedFlag = StructuralObject.SetValidValue(value, "ManagedFlag");
                ReportPropertyChanged("ManagedFlag");
            }
        }
        private global::System.Boolean _ManagedFlag;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM5025")]
    [Serializable()]
    public partial class VIEWCTM5025 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 TaskID
        {
            get
            {
                return _TaskID;
            }
            set
            {
                if (_TaskID != value)
                {
                    ReportPropertyChanging("TaskID");
                    _TaskID = StructuralObject.SetValidValue(value, "TaskID");
                    ReportPropertyChanged("TaskID");
                }
            }
        }
        private global::System.Int32 _TaskID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 PlaceGroupID
        {
            get
            {
                return _PlaceGroupID;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupID");
                _PlaceGroupID = StructuralObject.SetValidValue(value, "PlaceGroupID");
                ReportPropertyChanged("PlaceGroupID");
            }
        }
        private global::System.Int32 _PlaceGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 UseGroupID
        {
            get
            {
                return _UseGroupID;
            }
            set
            {
                ReportPropertyChanging("UseGroupID");
                _UseGroupID = StructuralObject.SetValidValue(value, "UseGroupID");
                ReportPropertyChanged("UseGroupID");
            }
        }
        private global::System.Int32 _UseGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 TaskCount
        {
            get
            {
                return _TaskCount;
            }
            set
            {
                ReportPropertyChanging("TaskCount");
                _TaskCount = StructuralObject.SetValidValue(value, "TaskCount");
                ReportPropertyChanged("TaskCount");
            }
        }
        private global::System.Int32 _TaskCount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceName
        {
            get
            {
                return _DeviceName;
            }
            set
            {
                ReportPropertyChanging("DeviceName");
                _DeviceName = StructuralObject.SetValidValue(value, true, "DeviceName");
                ReportPropertyChanged("DeviceName");
            }
        }
        private global::System.String _DeviceName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TaskName
        {
            get
            {
                return _TaskName;
            }
            set
            {
                ReportPropertyChanging("TaskName");
                _TaskName = StructuralObject.SetValidValue(value, true, "TaskName");
                ReportPropertyChanged("TaskName");
            }
        }
        private global::System.String _TaskName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                ReportPropertyChanging("SerialNo");
                _SerialNo = StructuralObject.SetValidValue(value, true, "SerialNo");
                ReportPropertyChanged("SerialNo");
            }
        }
        private global::System.String _SerialNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ModelName
        {
            get
            {
                return _ModelName;
            }
            set
            {
                ReportPropertyChanging("ModelName");
                _ModelName = StructuralObject.SetValidValue(value, true, "ModelName");
                ReportPropertyChanged("ModelName");
            }
        }
        private global::System.String _ModelName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PlaceGroupName
        {
            get
            {
                return _PlaceGroupName;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupName");
                _PlaceGroupName = StructuralObject.SetValidValue(value, true, "PlaceGroupName");
                ReportPropertyChanged("PlaceGroupName");
            }
        }
        private global::System.String _PlaceGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UseGroupName
        {
            get
            {
                return _UseGroupName;
            }
            set
            {
                ReportPropertyChanging("UseGroupName");
                _UseGroupName = StructuralObject.SetValidValue(value, true, "UseGroupName");
                ReportPropertyChanged("UseGroupName");
            }
        }
        private global::System.String _UseGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceComment
        {
            get
            {
                return _DeviceComment;
            }
            set
            {
                ReportPropertyChanging("DeviceComment");
                _DeviceComment = StructuralObject.SetValidValue(value, true, "DeviceComment");
                ReportPropertyChanged("DeviceComment");
            }
        }
        private global::System.String _DeviceComment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Schedule
        {
            get
            {
                return _Schedule;
            }
            set
            {
                ReportPropertyChanging("Schedule");
                _Schedule = StructuralObject.SetValidValue(value, true, "Schedule");
                ReportPropertyChanged("Schedule");
            }
        }
        private global::System.String _Schedule;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Destination
        {
            get
            {
                return _Destination;
            }
            set
            {
                ReportPropertyChanging("Destination");
                _Destination = StructuralObject.SetValidValue(value, true, "Destination");
                ReportPropertyChanged("Destination");
            }
        }
        private global::System.String _Destination;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Detail2
        {
            get
            {
                return _Detail2;
            }
            set
            {
                ReportPropertyChanging("Detail2");
                _Detail2 = StructuralObject.SetValidValue(value, true, "Detail2");
                ReportPropertyChanged("Detail2");
            }
        }
        private global::System.String _Detail2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EntryUserName
        {
            get
            {
                return _EntryUserName;
            }
            set
            {
                ReportPropertyChanging("EntryUserName");
                _EntryUserName = StructuralObject.SetValidValue(value, true, "EntryUserName");
                ReportPropertyChanged("EntryUserName");
            }
        }
        private global::System.String _EntryUserName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TaskComment
        {
            get
            {
                return _TaskComment;
            }
            set
            {
                ReportPropertyChanging("TaskComment");
                _TaskComment = StructuralObject.SetValidValue(value, true, "TaskComment");
                ReportPropertyChanged("TaskComment");
            }
        }
        private global::System.String _TaskComment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> LatestResult
        {
            get
            {
                return _LatestResult;
            }
            set
            {
                ReportPropertyChanging("LatestResult");
                _LatestResult = StructuralObject.SetValidValue(value, "LatestResult");
                ReportPropertyChanged("LatestResult");
            }
        }
        private Nullable<global::System.Int32> _LatestResult;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> Result
        {
            get
            {
                return _Result;
            }
            set
            {
                ReportPropertyChanging("Result");
                _Result = StructuralObject.SetValidValue(value, "Result");
                ReportPropertyChanged("Result");
            }
        }
        private Nullable<global::System.Int32> _Result;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> LatestExecDateTime
        {
            get
            {
                return _LatestExecDateTime;
            }
            set
            {
                ReportPropertyChanging("LatestExecDateTime");
                _LatestExecDateTime = StructuralObject.SetValidValue(value, "LatestExecDateTime");
                ReportPropertyChanged("LatestExecDateTime");
            }
        }
        private Nullable<global::System.DateTime> _LatestExecDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> ExecDateTime
        {
            get
            {
                return _ExecDateTime;
            }
            set
            {
                ReportPropertyChanging("ExecDateTime");
                _ExecDateTime = StructuralObject.SetValidValue(value, "ExecDateTime");
                ReportPropertyChanged("ExecDateTime");
            }
        }
        private Nullable<global::System.DateTime> _ExecDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> EntryDateTime
        {
            get
            {
                return _EntryDateTime;
            }
            set
            {
                ReportPropertyChanging("EntryDateTime");
                _EntryDateTime = StructuralObject.SetValidValue(value, "EntryDateTime");
                ReportPropertyChanged("EntryDateTime");
            }
        }
        private Nullable<global::System.DateTime> _EntryDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean ManagedFlag
        {
            get
            {
                return _ManagedFlag;
            }
            set
            {
                ReportPropertyChanging("ManagedFlag");
                _ManagedFlag = StructuralObject.SetValidValue(value, "ManagedFlag");
                ReportPropertyChanged("ManagedFlag");
            }
        }
        private global::System.Boolean _ManagedFlag;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Byte> Timing
        {
            get
            {
                return _Timing;
            }
            set
            {
                ReportPropertyChanging("Timing");
                _Timing = StructuralObject.SetValidValue(value, "Timing");
                ReportPropertyChanged("Timing");
            }
        }
        private Nullable<global::System.Byte> _Timing;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Byte> History
        {
            get
            {
                return _History;
            }
            set
            {
                ReportPropertyChanging("History");
                _History = StructuralObject.SetValidValue(value, "History");
                ReportPropertyChanged("History");
            }
        }
        private Nullable<global::System.Byte> _History;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM5026")]
    [Serializable()]
    public partial class VIEWCTM5026 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 TaskID
        {
            get
            {
                return _TaskID;
            }
            set
            {
                if (_TaskID != value)
                {
                    ReportPropertyChanging("TaskID");
                    _TaskID = StructuralObject.SetValidValue(value, "TaskID");
                    ReportPropertyChanged("TaskID");
                }
            }
        }
        private global::System.Int32 _TaskID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 PlaceGroupID
        {
            get
            {
                return _PlaceGroupID;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupID");
                _PlaceGroupID = StructuralObject.SetValidValue(value, "PlaceGroupID");
                ReportPropertyChanged("PlaceGroupID");
            }
        }
        private global::System.Int32 _PlaceGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 UseGroupID
        {
            get
            {
                return _UseGroupID;
            }
            set
            {
                ReportPropertyChanging("UseGroupID");
                _UseGroupID = StructuralObject.SetValidValue(value, "UseGroupID");
                ReportPropertyChanged("UseGroupID");
            }
        }
        private global::System.Int32 _UseGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 MobileCount
        {
            get
            {
                return _MobileCount;
            }
            set
            {
                ReportPropertyChanging("MobileCount");
                _MobileCount = StructuralObject.SetValidValue(value, "MobileCount");
                ReportPropertyChanged("MobileCount");
            }
        }
        private global::System.Int32 _MobileCount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 TrueCount
        {
            get
            {
                return _TrueCount;
            }
            set
            {
                ReportPropertyChanging("TrueCount");
                _TrueCount = StructuralObject.SetValidValue(value, "TrueCount");
                ReportPropertyChanged("TrueCount");
            }
        }
        private global::System.Int32 _TrueCount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceName
        {
            get
            {
                return _DeviceName;
            }
            set
            {
                ReportPropertyChanging("DeviceName");
                _DeviceName = StructuralObject.SetValidValue(value, true, "DeviceName");
                ReportPropertyChanged("DeviceName");
            }
        }
        private global::System.String _DeviceName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TaskName
        {
            get
            {
                return _TaskName;
            }
            set
            {
                ReportPropertyChanging("TaskName");
                _TaskName = StructuralObject.SetValidValue(value, true, "TaskName");
                ReportPropertyChanged("TaskName");
            }
        }
        private global::System.String _TaskName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Schedule
        {
            get
            {
                return _Schedule;
            }
            set
            {
                ReportPropertyChanging("Schedule");
                _Schedule = StructuralObject.SetValidValue(value, true, "Schedule");
                ReportPropertyChanged("Schedule");
            }
        }
        private global::System.String _Schedule;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Detail1
        {
            get
            {
                return _Detail1;
            }
            set
            {
                ReportPropertyChanging("Detail1");
                _Detail1 = StructuralObject.SetValidValue(value, true, "Detail1");
                ReportPropertyChanged("Detail1");
            }
        }
        private global::System.String _Detail1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Detail2
        {
            get
            {
                return _Detail2;
            }
            set
            {
                ReportPropertyChanging("Detail2");
                _Detail2 = StructuralObject.SetValidValue(value, true, "Detail2");
                ReportPropertyChanged("Detail2");
            }
        }
        private global::System.String _Detail2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EntryUserName
        {
            get
            {
                return _EntryUserName;
            }
            set
            {
                ReportPropertyChanging("EntryUserName");
                _EntryUserName = StructuralObject.SetValidValue(value, true, "EntryUserName");
                ReportPropertyChanged("EntryUserName");
            }
        }
        private global::System.String _EntryUserName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TaskComment
        {
            get
            {
                return _TaskComment;
            }
            set
            {
                ReportPropertyChanging("TaskComment");
                _TaskComment = StructuralObject.SetValidValue(value, true, "TaskComment");
                ReportPropertyChanged("TaskComment");
            }
        }
        private global::System.String _TaskComment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                ReportPropertyChanging("SerialNo");
                _SerialNo = StructuralObject.SetValidValue(value, true, "SerialNo");
                ReportPropertyChanged("SerialNo");
            }
        }
        private global::System.String _SerialNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ModelName
        {
            get
            {
                return _ModelName;
            }
            set
            {
                ReportPropertyChanging("ModelName");
                _ModelName = StructuralObject.SetValidValue(value, true, "ModelName");
                ReportPropertyChanged("ModelName");
            }
        }
        private global::System.String _ModelName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PlaceGroupName
        {
            get
            {
                return _PlaceGroupName;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupName");
                _PlaceGroupName = StructuralObject.SetValidValue(value, true, "PlaceGroupName");
                ReportPropertyChanged("PlaceGroupName");
            }
        }
        private global::System.String _PlaceGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UseGroupName
        {
            get
            {
                return _UseGroupName;
            }
            set
            {
                ReportPropertyChanging("UseGroupName");
                _UseGroupName = StructuralObject.SetValidValue(value, true, "UseGroupName");
                ReportPropertyChanged("UseGroupName");
            }
        }
        private global::System.String _UseGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceComment
        {
            get
            {
                return _DeviceComment;
            }
            set
            {
                ReportPropertyChanging("DeviceComment");
                _DeviceComment = StructuralObject.SetValidValue(value, true, "DeviceComment");
                ReportPropertyChanged("DeviceComment");
            }
        }
        private global::System.String _DeviceComment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Byte> Timing
        {
            get
            {
                return _Timing;
            }
            set
            {
                ReportPropertyChanging("Timing");
                _Timing = StructuralObject.SetValidValue(value, "Timing");
                ReportPropertyChanged("Timing");
            }
        }
        private Nullable<global::System.Byte> _Timing;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Byte> History
        {
            get
            {
                return _History;
            }
            set
            {
                ReportPropertyChanging("History");
                _History = StructuralObject.SetValidValue(value, "History");
                ReportPropertyChanged("History");
            }
        }
        private Nullable<global::System.Byte> _History;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime EntryDateTime
        {
            get
            {
                return _EntryDateTime;
            }
            set
            {
                ReportPropertyChanging("EntryDateTime");
                _EntryDateTime = StructuralObject.SetValidValue(value, "EntryDateTime");
                ReportPropertyChanged("EntryDateTime");
            }
        }
        private global::System.DateTime _EntryDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> Result
        {
            get
            {
                return _Result;
            }
            set
            {
                ReportPropertyChanging("Result");
                _Result = StructuralObject.SetValidValue(value, "Result");
                ReportPropertyChanged("Result");
            }
        }
        private Nullable<global::System.Int32> _Result;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> ExecDateTime
        {
            get
            {
                return _ExecDateTime;
            }
            set
            {
                ReportPropertyChanging("ExecDateTime");
                _ExecDateTime = StructuralObject.SetValidValue(value, "ExecDateTime");
                ReportPropertyChanged("ExecDateTime");
            }
        }
        private Nullable<global::System.DateTime> _ExecDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean ManagedFlag
        {
            get
            {
                return _ManagedFlag;
            }
            set
            {
                ReportPropertyChanging("ManagedFlag");
                _ManagedFlag = StructuralObject.SetValidValue(value, "ManagedFlag");
                ReportPropertyChanged("ManagedFlag");
            }
        }
        private global::System.Boolean _ManagedFlag;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM5031")]
    [Serializable()]
    public partial class VIEWCTM5031 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 PlaceGroupID
        {
            get
            {
                return _PlaceGroupID;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupID");
                _PlaceGroupID = StructuralObject.SetValidValue(value, "PlaceGroupID");
                ReportPropertyChanged("PlaceGroupID");
            }
        }
        private global::System.Int32 _PlaceGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 UseGroupID
        {
            get
            {
                return _UseGroupID;
            }
            set
            {
                ReportPropertyChanging("UseGroupID");
                _UseGroupID = StructuralObject.SetValidValue(value, "UseGroupID");
                ReportPropertyChanged("UseGroupID");
            }
        }
        private global::System.Int32 _UseGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 TaskCount
        {
            get
            {
                return _TaskCount;
            }
            set
            {
                ReportPropertyChanging("TaskCount");
                _TaskCount = StructuralObject.SetValidValue(value, "TaskCount");
                ReportPropertyChanged("TaskCount");
            }
        }
        private global::System.Int32 _TaskCount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceName
        {
            get
            {
                return _DeviceName;
            }
            set
            {
                ReportPropertyChanging("DeviceName");
                _DeviceName = StructuralObject.SetValidValue(value, true, "DeviceName");
                ReportPropertyChanged("DeviceName");
            }
        }
        private global::System.String _DeviceName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                ReportPropertyChanging("SerialNo");
                _SerialNo = StructuralObject.SetValidValue(value, true, "SerialNo");
                ReportPropertyChanged("SerialNo");
            }
        }
        private global::System.String _SerialNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ModelName
        {
            get
            {
                return _ModelName;
            }
            set
            {
                ReportPropertyChanging("ModelName");
                _ModelName = StructuralObject.SetValidValue(value, true, "ModelName");
                ReportPropertyChanged("ModelName");
            }
        }
        private global::System.String _ModelName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PlaceGroupName
        {
            get
            {
                return _PlaceGroupName;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupName");
                _PlaceGroupName = StructuralObject.SetValidValue(value, true, "PlaceGroupName");
                ReportPropertyChanged("PlaceGroupName");
            }
        }
        private global::System.String _PlaceGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UseGroupName
        {
            get
            {
                return _UseGroupName;
            }
            set
            {
                ReportPropertyChanging("UseGroupName");
                _UseGroupName = StructuralObject.SetValidValue(value, true, "UseGroupName");
                ReportPropertyChanged("UseGroupName");
            }
        }
        private global::System.String _UseGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                ReportPropertyChanging("Comment");
                _Comment = StructuralObject.SetValidValue(value, true, "Comment");
                ReportPropertyChanged("Comment");
            }
        }
        private global::System.String _Comment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> Result
        {
            get
            {
                return _Result;
            }
            set
            {
                ReportPropertyChanging("Result");
                _Result = StructuralObject.SetValidValue(value, "Result");
                ReportPropertyChanged("Result");
            }
        }
        private Nullable<global::System.Int32> _Result;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> ExecDateTime
        {
            get
            {
                return _ExecDateTime;
            }
            set
            {
                ReportPropertyChanging("ExecDateTime");
                _ExecDateTime = StructuralObject.SetValidValue(value, "ExecDateTime");
                ReportPropertyChanged("ExecDateTime");
            }
        }
        private Nullable<global::System.DateTime> _ExecDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean ManagedFlag
        {
            get
            {
                return _ManagedFlag;
            }
            set
            {
                ReportPropertyChanging("ManagedFlag");
                _ManagedFlag = StructuralObject.SetValidValue(value, "ManagedFlag");
                ReportPropertyChanged("ManagedFlag");
            }
        }
        private global::System.Boolean _ManagedFlag;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM5032")]
    [Serializable()]
    public partial class VIEWCTM5032 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 TaskID
        {
            get
            {
                return _TaskID;
            }
            set
            {
                if (_TaskID != value)
                {
                    ReportPropertyChanging("TaskID");
                    _TaskID = StructuralObject.SetValidValue(value, "TaskID");
                    ReportPropertyChanged("TaskID");
                }
            }
        }
        private global::System.Int32 _TaskID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TaskName
        {
            get
            {
                return _TaskName;
            }
            set
            {
                ReportPropertyChanging("TaskName");
                _TaskName = StructuralObject.SetValidValue(value, true, "TaskName");
                ReportPropertyChanged("TaskName");
            }
        }
        private global::System.String _TaskName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Schedule
        {
            get
            {
                return _Schedule;
            }
            set
            {
                ReportPropertyChanging("Schedule");
                _Schedule = StructuralObject.SetValidValue(value, true, "Schedule");
                ReportPropertyChanged("Schedule");
            }
        }
        private global::System.String _Schedule;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Destination
        {
            get
            {
                return _Destination;
            }
            set
            {
                ReportPropertyChanging("Destination");
                _Destination = StructuralObject.SetValidValue(value, true, "Destination");
                ReportPropertyChanged("Destination");
            }
        }
        private global::System.String _Destination;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EntryUserName
        {
            get
            {
                return _EntryUserName;
            }
            set
            {
                ReportPropertyChanging("EntryUserName");
                _EntryUserName = StructuralObject.SetValidValue(value, true, "EntryUserName");
                ReportPropertyChanged("EntryUserName");
            }
        }
        private global::System.String _EntryUserName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                ReportPropertyChanging("Comment");
                _Comment = StructuralObject.SetValidValue(value, true, "Comment");
                ReportPropertyChanged("Comment");
            }
        }
        private global::System.String _Comment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> Result
        {
            get
            {
                return _Result;
            }
            set
            {
                ReportPropertyChanging("Result");
                _Result = StructuralObject.SetValidValue(value, "Result");
                ReportPropertyChanged("Result");
            }
        }
        private Nullable<global::System.Int32> _Result;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> ExecDateTime
        {
            get
            {
                return _ExecDateTime;
            }
            set
            {
                ReportPropertyChanging("ExecDateTime");
                _ExecDateTime = StructuralObject.SetValidValue(value, "ExecDateTime");
                ReportPropertyChanged("ExecDateTime");
            }
        }
        private Nullable<global::System.DateTime> _ExecDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Byte> Timing
        {
            get
            {
                return _Timing;
            }
            set
            {
                ReportPropertyChanging("Timing");
                _Timing = StructuralObject.SetValidValue(value, "Timing");
                ReportPropertyChanged("Timing");
            }
        }
        private Nullable<global::System.Byte> _Timing;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime EntryDateTime
        {
            get
            {
                return _EntryDateTime;
            }
            set
            {
                ReportPropertyChanging("EntryDateTime");
                _EntryDateTime = StructuralObject.SetValidValue(value, "EntryDateTime");
                ReportPropertyChanged("EntryDateTime");
            }
        }
        private global::System.DateTime _EntryDateTime;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM5033")]
    [Serializable()]
    public partial class VIEWCTM5033 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 TaskID
        {
            get
            {
                return _TaskID;
            }
            set
            {
                if (_TaskID != value)
                {
                    ReportPropertyChanging("TaskID");
                    _TaskID = StructuralObject.SetValidValue(value, "TaskID");
                    ReportPropertyChanged("TaskID");
                }
            }
        }
        private global::System.Int32 _TaskID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 MobileCount
        {
            get
            {
                return _MobileCount;
            }
            set
            {
                ReportPropertyChanging("MobileCount");
                _MobileCount = StructuralObject.SetValidValue(value, "MobileCount");
                ReportPropertyChanged("MobileCount");
            }
        }
        private global::System.Int32 _MobileCount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 TrueCount
        {
            get
            {
                return _TrueCount;
            }
            set
            {
                ReportPropertyChanging("TrueCount");
                _TrueCount = StructuralObject.SetValidValue(value, "TrueCount");
                ReportPropertyChanged("TrueCount");
            }
        }
        private global::System.Int32 _TrueCount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TaskName
        {
            get
            {
                return _TaskName;
            }
            set
            {
                ReportPropertyChanging("TaskName");
                _TaskName = StructuralObject.SetValidValue(value, true, "TaskName");
                ReportPropertyChanged("TaskName");
            }
        }
        private global::System.String _TaskName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Schedule
        {
            get
            {
                return _Schedule;
            }
            set
            {
                ReportPropertyChanging("Schedule");
                _Schedule = StructuralObject.SetValidValue(value, true, "Schedule");
                ReportPropertyChanged("Schedule");
            }
        }
        private global::System.String _Schedule;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Detail1
        {
            get
            {
                return _Detail1;
            }
            set
            {
                ReportPropertyChanging("Detail1");
                _Detail1 = StructuralObject.SetValidValue(value, true, "Detail1");
                ReportPropertyChanged("Detail1");
            }
        }
        private global::System.String _Detail1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EntryUserName
        {
            get
            {
                return _EntryUserName;
            }
            set
            {
                ReportPropertyChanging("EntryUserName");
                _EntryUserName = StructuralObject.SetValidValue(value, true, "EntryUserName");
                ReportPropertyChanged("EntryUserName");
            }
        }
        private global::System.String _EntryUserName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                ReportPropertyChanging("Comment");
                _Comment = StructuralObject.SetValidValue(value, true, "Comment");
                ReportPropertyChanged("Comment");
            }
        }
        private global::System.String _Comment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Byte> Timing
        {
            get
            {
                return _Timing;
            }
            set
            {
                ReportPropertyChanging("Timing");
                _Timing = StructuralObject.SetValidValue(value, "Timing");
                ReportPropertyChanged("Timing");
            }
        }
        private Nullable<global::System.Byte> _Timing;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime EntryDateTime
        {
            get
            {
                return _EntryDateTime;
            }
            set
            {
                ReportPropertyChanging("EntryDateTime");
                _EntryDateTime = StructuralObject.SetValidValue(value, "EntryDateTime");
                ReportPropertyChanged("EntryDateTime");
            }
        }
        private global::System.DateTime _EntryDateTime;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM5034")]
    [Serializable()]
    public partial class VIEWCTM5034 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 TaskID
        {
            get
            {
                return _TaskID;
            }
            set
            {
                if (_TaskID != value)
                {
                    ReportPropertyChanging("TaskID");
                    _TaskID = StructuralObject.SetValidValue(value, "TaskID");
                    ReportPropertyChanged("TaskID");
                }
            }
        }
        private global::System.Int32 _TaskID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceName
        {
            get
            {
                return _DeviceName;
            }
            set
            {
                ReportPropertyChanging("DeviceName");
                _DeviceName = StructuralObject.SetValidValue(value, true, "DeviceName");
                ReportPropertyChanged("DeviceName");
            }
        }
        private global::System.String _DeviceName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                ReportPropertyChanging("SerialNo");
                _SerialNo = StructuralObject.SetValidValue(value, true, "SerialNo");
                ReportPropertyChanged("SerialNo");
            }
        }
        private global::System.String _SerialNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ModelName
        {
            get
            {
                return _ModelName;
            }
            set
            {
                ReportPropertyChanging("ModelName");
                _ModelName = StructuralObject.SetValidValue(value, true, "ModelName");
                ReportPropertyChanged("ModelName");
            }
        }
        private global::System.String _ModelName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PlaceGroupName
        {
            get
            {
                return _PlaceGroupName;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupName");
                _PlaceGroupName = StructuralObject.SetValidValue(value, true, "PlaceGroupName");
                ReportPropertyChanged("PlaceGroupName");
            }
        }
        private global::System.String _PlaceGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UseGroupName
        {
            get
            {
                return _UseGroupName;
            }
            set
            {
                ReportPropertyChanging("UseGroupName");
                _UseGroupName = StructuralObject.SetValidValue(value, true, "UseGroupName");
                ReportPropertyChanged("UseGroupName");
            }
        }
        private global::System.String _UseGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                ReportPropertyChanging("Comment");
                _Comment = StructuralObject.SetValidValue(value, true, "Comment");
                ReportPropertyChanged("Comment");
            }
        }
        private global::System.String _Comment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> Result
        {
            get
            {
                return _Result;
            }
            set
            {
                ReportPropertyChanging("Result");
                _Result = StructuralObject.SetValidValue(value, "Result");
                ReportPropertyChanged("Result");
            }
        }
        private Nullable<global::System.Int32> _Result;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> ExecDateTime
        {
            get
            {
                return _ExecDateTime;
            }
            set
            {
                ReportPropertyChanging("ExecDateTime");
                _ExecDateTime = StructuralObject.SetValidValue(value, "ExecDateTime");
                ReportPropertyChanged("ExecDateTime");
            }
        }
        private Nullable<global::System.DateTime> _ExecDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean ManagedFlag
        {
            get
            {
                return _ManagedFlag;
            }
            set
            {
                ReportPropertyChanging("ManagedFlag");
                _ManagedFlag = StructuralObject.SetValidValue(value, "ManagedFlag");
                ReportPropertyChanged("ManagedFlag");
            }
        }
        private global::System.Boolean _ManagedFlag;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM5035")]
    [Serializable()]
    public partial class VIEWCTM5035 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 TaskID
        {
            get
            {
                return _TaskID;
            }
            set
            {
                if (_TaskID != value)
                {
                    ReportPropertyChanging("TaskID");
                    _TaskID = StructuralObject.SetValidValue(value, "TaskID");
                    ReportPropertyChanged("TaskID");
                }
            }
        }
        private global::System.Int32 _TaskID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 PlaceGroupID
        {
            get
            {
                return _PlaceGroupID;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupID");
                _PlaceGroupID = StructuralObject.SetValidValue(value, "PlaceGroupID");
                ReportPropertyChanged("PlaceGroupID");
            }
        }
        private global::System.Int32 _PlaceGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 UseGroupID
        {
            get
            {
                return _UseGroupID;
            }
            set
            {
                ReportPropertyChanging("UseGroupID");
                _UseGroupID = StructuralObject.SetValidValue(value, "UseGroupID");
                ReportPropertyChanged("UseGroupID");
            }
        }
        private global::System.Int32 _UseGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 TaskCount
        {
            get
            {
                return _TaskCount;
            }
            set
            {
                ReportPropertyChanging("TaskCount");
                _TaskCount = StructuralObject.SetValidValue(value, "TaskCount");
                ReportPropertyChanged("TaskCount");
            }
        }
        private global::System.Int32 _TaskCount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceName
        {
            get
            {
                return _DeviceName;
            }
            set
            {
                ReportPropertyChanging("DeviceName");
                _DeviceName = StructuralObject.SetValidValue(value, true, "DeviceName");
                ReportPropertyChanged("DeviceName");
            }
        }
        private global::System.String _DeviceName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TaskName
        {
            get
            {
                return _TaskName;
            }
            set
            {
                ReportPropertyChanging("TaskName");
                _TaskName = StructuralObject.SetValidValue(value, true, "TaskName");
                ReportPropertyChanged("TaskName");
            }
        }
        private global::System.String _TaskName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                ReportPropertyChanging("SerialNo");
                _SerialNo = StructuralObject.SetValidValue(value, true, "SerialNo");
                ReportPropertyChanged("SerialNo");
            }
        }
        private global::System.String _SerialNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ModelName
        {
            get
            {
                return _ModelName;
            }
            set
            {
                ReportPropertyChanging("ModelName");
                _ModelName = StructuralObject.SetValidValue(value, true, "ModelName");
                ReportPropertyChanged("ModelName");
            }
        }
        private global::System.String _ModelName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PlaceGroupName
        {
            get
            {
                return _PlaceGroupName;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupName");
                _PlaceGroupName = StructuralObject.SetValidValue(value, true, "PlaceGroupName");
                ReportPropertyChanged("PlaceGroupName");
            }
        }
        private global::System.String _PlaceGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UseGroupName
        {
            get
            {
                return _UseGroupName;
            }
            set
            {
                ReportPropertyChanging("UseGroupName");
                _UseGroupName = StructuralObject.SetValidValue(value, true, "UseGroupName");
                ReportPropertyChanged("UseGroupName");
            }
        }
        private global::System.String _UseGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceComment
        {
            get
            {
                return _DeviceComment;
            }
            set
            {
                ReportPropertyChanging("DeviceComment");
                _DeviceComment = StructuralObject.SetValidValue(value, true, "DeviceComment");
                ReportPropertyChanged("DeviceComment");
            }
        }
        private global::System.String _DeviceComment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Schedule
        {
            get
            {
                return _Schedule;
            }
            set
            {
                ReportPropertyChanging("Schedule");
                _Schedule = StructuralObject.SetValidValue(value, true, "Schedule");
                ReportPropertyChanged("Schedule");
            }
        }
        private global::System.String _Schedule;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Destination
        {
            get
            {
                return _Destination;
            }
            set
            {
                ReportPropertyChanging("Destination");
                _Destination = StructuralObject.SetValidValue(value, true, "Destination");
                ReportPropertyChanged("Destination");
            }
        }
        private global::System.String _Destination;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EntryUserName
        {
            get
            {
                return _EntryUserName;
            }
            set
            {
                ReportPropertyChanging("EntryUserName");
                _EntryUserName = StructuralObject.SetValidValue(value, true, "EntryUserName");
                ReportPropertyChanged("EntryUserName");
            }
        }
        private global::System.String _EntryUserName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TaskComment
        {
            get
            {
                return _TaskComment;
            }
            set
            {
                ReportPropertyChanging("TaskComment");
                _TaskComment = StructuralObject.SetValidValue(value, true, "TaskComment");
                ReportPropertyChanged("TaskComment");
            }
        }
        private global::System.String _TaskComment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> LatestResult
        {
            get
            {
                return _LatestResult;
            }
            set
            {
                ReportPropertyChanging("LatestResult");
                _LatestResult = StructuralObject.SetValidValue(value, "LatestResult");
                ReportPropertyChanged("LatestResult");
            }
        }
        private Nullable<global::System.Int32> _LatestResult;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> Result
        {
            get
            {
                return _Result;
            }
            set
            {
                ReportPropertyChanging("Result");
                _Result = StructuralObject.SetValidValue(value, "Result");
                ReportPropertyChanged("Result");
            }
        }
        private Nullable<global::System.Int32> _Result;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> LatestExecDateTime
        {
            get
            {
                return _LatestExecDateTime;
            }
            set
            {
                ReportPropertyChanging("LatestExecDateTime");
                _LatestExecDateTime = StructuralObject.SetValidValue(value, "LatestExecDateTime");
                ReportPropertyChanged("LatestExecDateTime");
            }
        }
        private Nullable<global::System.DateTime> _LatestExecDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> ExecDateTime
        {
            get
            {
                return _ExecDateTime;
            }
            set
            {
                ReportPropertyChanging("ExecDateTime");
                _ExecDateTime = StructuralObject.SetValidValue(value, "ExecDateTime");
                ReportPropertyChanged("ExecDateTime");
            }
        }
        private Nullable<global::System.DateTime> _ExecDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> EntryDateTime
        {
            get
            {
                return _EntryDateTime;
            }
            set
            {
                ReportPropertyChanging("EntryDateTime");
                _EntryDateTime = StructuralObject.SetValidValue(value, "EntryDateTime");
                ReportPropertyChanged("EntryDateTime");
            }
        }
        private Nullable<global::System.DateTime> _EntryDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean ManagedFlag
        {
            get
            {
                return _ManagedFlag;
            }
            set
            {
                ReportPropertyChanging("ManagedFlag");
                _ManagedFlag = StructuralObject.SetValidValue(value, "ManagedFlag");
                ReportPropertyChanged("ManagedFlag");
            }
        }
        private global::System.Boolean _ManagedFlag;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Byte> Timing
        {
            get
            {
                return _Timing;
            }
            set
            {
                ReportPropertyChanging("Timing");
                _Timing = StructuralObject.SetValidValue(value, "Timing");
                ReportPropertyChanged("Timing");
            }
        }
        private Nullable<global::System.Byte> _Timing;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM5036")]
    [Serializable()]
    public partial class VIEWCTM5036 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 TaskID
        {
            get
            {
                return _TaskID;
            }
            set
            {
                if (_TaskID != value)
                {
                    ReportPropertyChanging("TaskID");
                    _TaskID = StructuralObject.SetValidValue(value, "TaskID");
                    ReportPropertyChanged("TaskID");
                }
            }
        }
        private global::System.Int32 _TaskID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 PlaceGroupID
        {
            get
            {
                return _PlaceGroupID;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupID");
                _PlaceGroupID = StructuralObject.SetValidValue(value, "PlaceGroupID");
                ReportPropertyChanged("PlaceGroupID");
            }
        }
        private global::System.Int32 _PlaceGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 UseGroupID
        {
            get
            {
                return _UseGroupID;
            }
            set
            {
                ReportPropertyChanging("UseGroupID");
                _UseGroupID = StructuralObject.SetValidValue(value, "UseGroupID");
                ReportPropertyChanged("UseGroupID");
            }
        }
        private global::System.Int32 _UseGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 MobileCount
        {
            get
            {
                return _MobileCount;
            }
            set
            {
                ReportPropertyChanging("MobileCount");
                _MobileCount = StructuralObject.SetValidValue(value, "MobileCount");
                ReportPropertyChanged("MobileCount");
            }
        }
        private global::System.Int32 _MobileCount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 TrueCount
        {
            get
            {
                return _TrueCount;
            }
            set
            {
                ReportPropertyChanging("TrueCount");
                _TrueCount = StructuralObject.SetValidValue(value, "TrueCount");
                ReportPropertyChanged("TrueCount");
            }
        }
        private global::System.Int32 _TrueCount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceName
        {
            get
            {
                return _DeviceName;
            }
            set
            {
                ReportPropertyChanging("DeviceName");
                _DeviceName = StructuralObject.SetValidValue(value, true, "DeviceName");
                ReportPropertyChanged("DeviceName");
            }
        }
        private global::System.String _DeviceName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TaskName
        {
            get
            {
                return _TaskName;
            }
            set
            {
                ReportPropertyChanging("TaskName");
                _TaskName = StructuralObject.SetValidValue(value, true, "TaskName");
                ReportPropertyChanged("TaskName");
            }
        }
        private global::System.String _TaskName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Schedule
        {
            get
            {
                return _Schedule;
            }
            set
            {
                ReportPropertyChanging("Schedule");
                _Schedule = StructuralObject.SetValidValue(value, true, "Schedule");
                ReportPropertyChanged("Schedule");
            }
        }
        private global::System.String _Schedule;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Detail1
        {
            get
            {
                return _Detail1;
            }
            set
            {
                ReportPropertyChanging("Detail1");
                _Detail1 = StructuralObject.SetValidValue(value, true, "Detail1");
                ReportPropertyChanged("Detail1");
            }
        }
        private global::System.String _Detail1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EntryUserName
        {
            get
            {
                return _EntryUserName;
            }
            set
            {
                ReportPropertyChanging("EntryUserName");
                _EntryUserName = StructuralObject.SetValidValue(value, true, "EntryUserName");
                ReportPropertyChanged("EntryUserName");
            }
        }
        private global::System.String _EntryUserName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TaskComment
        {
            get
            {
                return _TaskComment;
            }
            set
            {
                ReportPropertyChanging("TaskComment");
                _TaskComment = StructuralObject.SetValidValue(value, true, "TaskComment");
                ReportPropertyChanged("TaskComment");
            }
        }
        private global::System.String _TaskComment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                ReportPropertyChanging("SerialNo");
                _SerialNo = StructuralObject.SetValidValue(value, true, "SerialNo");
                ReportPropertyChanged("SerialNo");
            }
        }
        private global::System.String _SerialNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ModelName
        {
            get
            {
                return _ModelName;
            }
            set
            {
                ReportPropertyChanging("ModelName");
                _ModelName = StructuralObject.SetValidValue(value, true, "ModelName");
                ReportPropertyChanged("ModelName");
            }
        }
        private global::System.String _ModelName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PlaceGroupName
        {
            get
            {
                return _PlaceGroupName;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupName");
                _PlaceGroupName = StructuralObject.SetValidValue(value, true, "PlaceGroupName");
                ReportPropertyChanged("PlaceGroupName");
            }
        }
        private global::System.String _PlaceGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UseGroupName
        {
            get
            {
                return _UseGroupName;
            }
            set
            {
                ReportPropertyChanging("UseGroupName");
                _UseGroupName = StructuralObject.SetValidValue(value, true, "UseGroupName");
                ReportPropertyChanged("UseGroupName");
            }
        }
        private global::System.String _UseGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceComment
        {
            get
            {
                return _DeviceComment;
            }
            set
            {
                ReportPropertyChanging("DeviceComment");
                _DeviceComment = StructuralObject.SetValidValue(value, true, "DeviceComment");
                ReportPropertyChanged("DeviceComment");
            }
        }
        private global::System.String _DeviceComment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Byte> Timing
        {
            get
            {
                return _Timing;
            }
            set
            {
                ReportPropertyChanging("Timing");
                _Timing = StructuralObject.SetValidValue(value, "Timing");
                ReportPropertyChanged("Timing");
            }
        }
        private Nullable<global::System.Byte> _Timing;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime EntryDateTime
        {
            get
            {
                return _EntryDateTime;
            }
            set
            {
                ReportPropertyChanging("EntryDateTime");
                _EntryDateTime = StructuralObject.SetValidValue(value, "EntryDateTime");
                ReportPropertyChanged("EntryDateTime");
            }
        }
        private global::System.DateTime _EntryDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> Result
        {
            get
            {
                return _Result;
            }
            set
            {
                ReportPropertyChanging("Result");
                _Result = StructuralObject.SetValidValue(value, "Result");
                ReportPropertyChanged("Result");
            }
        }
        private Nullable<global::System.Int32> _Result;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> ExecDateTime
        {
            get
            {
                return _ExecDateTime;
            }
            set
            {
                ReportPropertyChanging("ExecDateTime");
                _ExecDateTime = StructuralObject.SetValidValue(value, "ExecDateTime");
                ReportPropertyChanged("ExecDateTime");
            }
        }
        private Nullable<global::System.DateTime> _ExecDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean ManagedFlag
        {
            get
            {
                return _ManagedFlag;
            }
            set
            {
                ReportPropertyChanging("ManagedFlag");
                _ManagedFlag = StructuralObject.SetValidValue(value, "ManagedFlag");
                ReportPropertyChanged("ManagedFlag");
            }
        }
        private global::System.Boolean _ManagedFlag;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM5041")]
    [Serializable()]
    public partial class VIEWCTM5041 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 PlaceGroupID
        {
            get
            {
                return _PlaceGroupID;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupID");
                _PlaceGroupID = StructuralObject.SetValidValue(value, "PlaceGroupID");
                ReportPropertyChanged("PlaceGroupID");
            }
        }
        private global::System.Int32 _PlaceGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 UseGroupID
        {
            get
            {
                return _UseGroupID;
            }
            set
            {
                ReportPropertyChanging("UseGroupID");
                _UseGroupID = StructuralObject.SetValidValue(value, "UseGroupID");
                ReportPropertyChanged("UseGroupID");
            }
        }
        private global::System.Int32 _UseGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 TaskCount
        {
            get
            {
                return _TaskCount;
            }
            set
            {
                ReportPropertyChanging("TaskCount");
                _TaskCount = StructuralObject.SetValidValue(value, "TaskCount");
                ReportPropertyChanged("TaskCount");
            }
        }
        private global::System.Int32 _TaskCount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceName
        {
            get
            {
                return _DeviceName;
            }
            set
            {
                ReportPropertyChanging("DeviceName");
                _DeviceName = StructuralObject.SetValidValue(value, true, "DeviceName");
                ReportPropertyChanged("DeviceName");
            }
        }
        private global::System.String _DeviceName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                ReportPropertyChanging("SerialNo");
                _SerialNo = StructuralObject.SetValidValue(value, true, "SerialNo");
                ReportPropertyChanged("SerialNo");
            }
        }
        private global::System.String _SerialNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ModelName
        {
            get
            {
                return _ModelName;
            }
            set
            {
                ReportPropertyChanging("ModelName");
                _ModelName = StructuralObject.SetValidValue(value, true, "ModelName");
                ReportPropertyChanged("ModelName");
            }
        }
        private global::System.String _ModelName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PlaceGroupName
        {
            get
            {
                return _PlaceGroupName;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupName");
                _PlaceGroupName = StructuralObject.SetValidValue(value, true, "PlaceGroupName");
                ReportPropertyChanged("PlaceGroupName");
            }
        }
        private global::System.String _PlaceGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UseGroupName
        {
            get
            {
                return _UseGroupName;
            }
            set
            {
                ReportPropertyChanging("UseGroupName");
                _UseGroupName = StructuralObject.SetValidValue(value, true, "UseGroupName");
                ReportPropertyChanged("UseGroupName");
            }
        }
        private global::System.String _UseGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                ReportPropertyChanging("Comment");
                _Comment = StructuralObject.SetValidValue(value, true, "Comment");
                ReportPropertyChanged("Comment");
            }
        }
        private global::System.String _Comment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> Result
        {
            get
            {
                return _Result;
            }
            set
            {
                ReportPropertyChanging("Result");
                _Result = StructuralObject.SetValidValue(value, "Result");
                ReportPropertyChanged("Result");
            }
        }
        private Nullable<global::System.Int32> _Result;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> ExecDateTime
        {
            get
            {
                return _ExecDateTime;
            }
            set
            {
                ReportPropertyChanging("ExecDateTime");
                _ExecDateTime = StructuralObject.SetValidValue(value, "ExecDateTime");
                ReportPropertyChanged("ExecDateTime");
            }
        }
        private Nullable<global::System.DateTime> _ExecDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean ManagedFlag
        {
            get
            {
                return _ManagedFlag;
            }
            set
            {
                ReportPropertyChanging("ManagedFlag");
                _ManagedFlag = StructuralObject.SetValidValue(value, "ManagedFlag");
                ReportPropertyChanged("ManagedFlag");
            }
        }
        private global::System.Boolean _ManagedFlag;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM5042")]
    [Serializable()]
    public partial class VIEWCTM5042 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 TaskID
        {
            get
            {
                return _TaskID;
            }
            set
            {
                if (_TaskID != value)
                {
                    ReportPropertyChanging("TaskID");
                    _TaskID = StructuralObject.SetValidValue(value, "TaskID");
                    ReportPropertyChanged("TaskID");
                }
            }
        }
        private global::System.Int32 _TaskID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TaskName
        {
            get
            {
                return _TaskName;
            }
            set
            {
                ReportPropertyChanging("TaskName");
                _TaskName = StructuralObject.SetValidValue(value, true, "TaskName");
                ReportPropertyChanged("TaskName");
            }
        }
        private global::System.String _TaskName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Destination
        {
            get
            {
                return _Destination;
            }
            set
            {
                ReportPropertyChanging("Destination");
                _Destination = StructuralObject.SetValidValue(value, true, "Destination");
                ReportPropertyChanged("Destination");
            }
        }
        private global::System.String _Destination;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EntryUserName
        {
            get
            {
                return _EntryUserName;
            }
            set
            {
                ReportPropertyChanging("EntryUserName");
                _EntryUserName = StructuralObject.SetValidValue(value, true, "EntryUserName");
                ReportPropertyChanged("EntryUserName");
            }
        }
        private global::System.String _EntryUserName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                ReportPropertyChanging("Comment");
                _Comment = StructuralObject.SetValidValue(value, true, "Comment");
                ReportPropertyChanged("Comment");
            }
        }
        private global::System.String _Comment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> Result
        {
            get
            {
                return _Result;
            }
            set
            {
                ReportPropertyChanging("Result");
                _Result = StructuralObject.SetValidValue(value, "Result");
                ReportPropertyChanged("Result");
            }
        }
        private Nullable<global::System.Int32> _Result;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> ExecDateTime
        {
            get
            {
                return _ExecDateTime;
            }
            set
            {
                ReportPropertyChanging("ExecDateTime");
                _ExecDateTime = StructuralObject.SetValidValue(value, "ExecDateTime");
                ReportPropertyChanged("ExecDateTime");
            }
        }
        private Nullable<global::System.DateTime> _ExecDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime EntryDateTime
        {
            get
            {
                return _EntryDateTime;
            }
            set
            {
                ReportPropertyChanging("EntryDateTime");
                _EntryDateTime = StructuralObject.SetValidValue(value, "EntryDateTime");
                ReportPropertyChanged("EntryDateTime");
            }
        }
        private global::System.DateTime _EntryDateTime;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM5043")]
    [Serializable()]
    public partial class VIEWCTM5043 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 TaskID
        {
            get
            {
                return _TaskID;
            }
            set
            {
                if (_TaskID != value)
                {
                    ReportPropertyChanging("TaskID");
                    _TaskID = StructuralObject.SetValidValue(value, "TaskID");
                    ReportPropertyChanged("TaskID");
                }
            }
        }
        private global::System.Int32 _TaskID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 MobileCount
        {
            get
            {
                return _MobileCount;
            }
            set
            {
                ReportPropertyChanging("MobileCount");
                _MobileCount = StructuralObject.SetValidValue(value, "MobileCount");
                ReportPropertyChanged("MobileCount");
            }
        }
        private global::System.Int32 _MobileCount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 TrueCount
        {
            get
            {
                return _TrueCount;
            }
            set
            {
                ReportPropertyChanging("TrueCount");
                _TrueCount = StructuralObject.SetValidValue(value, "TrueCount");
                ReportPropertyChanged("TrueCount");
            }
        }
        private global::System.Int32 _TrueCount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TaskName
        {
            get
            {
                return _TaskName;
            }
            set
            {
                ReportPropertyChanging("TaskName");
                _TaskName = StructuralObject.SetValidValue(value, true, "TaskName");
                ReportPropertyChanged("TaskName");
            }
        }
        private global::System.String _TaskName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Detail1
        {
            get
            {
                return _Detail1;
            }
            set
            {
                ReportPropertyChanging("Detail1");
                _Detail1 = StructuralObject.SetValidValue(value, true, "Detail1");
                ReportPropertyChanged("Detail1");
            }
        }
        private global::System.String _Detail1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EntryUserName
        {
            get
            {
                return _EntryUserName;
            }
            set
            {
                ReportPropertyChanging("EntryUserName");
                _EntryUserName = StructuralObject.SetValidValue(value, true, "EntryUserName");
                ReportPropertyChanged("EntryUserName");
            }
        }
        private global::System.String _EntryUserName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                ReportPropertyChanging("Comment");
                _Comment = StructuralObject.SetValidValue(value, true, "Comment");
                ReportPropertyChanged("Comment");
            }
        }
        private global::System.String _Comment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime EntryDateTime
        {
            get
            {
                return _EntryDateTime;
            }
            set
            {
                ReportPropertyChanging("EntryDateTime");
                _EntryDateTime = StructuralObject.SetValidValue(value, "EntryDateTime");
                ReportPropertyChanged("EntryDateTime");
            }
        }
        private global::System.DateTime _EntryDateTime;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM5044")]
    [Serializable()]
    public partial class VIEWCTM5044 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 TaskID
        {
            get
            {
                return _TaskID;
            }
            set
            {
                if (_TaskID != value)
                {
                    ReportPropertyChanging("TaskID");
                    _TaskID = StructuralObject.SetValidValue(value, "TaskID");
                    ReportPropertyChanged("TaskID");
                }
            }
        }
        private global::System.Int32 _TaskID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceName
        {
            get
            {
                return _DeviceName;
            }
            set
            {
                ReportPropertyChanging("DeviceName");
                _DeviceName = StructuralObject.SetValidValue(value, true, "DeviceName");
                ReportPropertyChanged("DeviceName");
            }
        }
        private global::System.String _DeviceName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                ReportPropertyChanging("SerialNo");
                _SerialNo = StructuralObject.SetValidValue(value, true, "SerialNo");
                ReportPropertyChanged("SerialNo");
            }
        }
        private global::System.String _SerialNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ModelName
        {
            get
            {
                return _ModelName;
            }
            set
            {
                ReportPropertyChanging("ModelName");
                _ModelName = StructuralObject.SetValidValue(value, true, "ModelName");
                ReportPropertyChanged("ModelName");
            }
        }
        private global::System.String _ModelName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PlaceGroupName
        {
            get
            {
                return _PlaceGroupName;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupName");
                _PlaceGroupName = StructuralObject.SetValidValue(value, true, "PlaceGroupName");
                ReportPropertyChanged("PlaceGroupName");
            }
        }
        private global::System.String _PlaceGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UseGroupName
        {
            get
            {
                return _UseGroupName;
            }
            set
            {
                ReportPropertyChanging("UseGroupName");
                _UseGroupName = StructuralObject.SetValidValue(value, true, "UseGroupName");
                ReportPropertyChanged("UseGroupName");
            }
        }
        private global::System.String _UseGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                ReportPropertyChanging("Comment");
                _Comment = StructuralObject.SetValidValue(value, true, "Comment");
                ReportPropertyChanged("Comment");
            }
        }
        private global::System.String _Comment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> Result
        {
            get
            {
                return _Result;
            }
            set
            {
                ReportPropertyChanging("Result");
                _Result = StructuralObject.SetValidValue(value, "Result");
                ReportPropertyChanged("Result");
            }
        }
        private Nullable<global::System.Int32> _Result;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> ExecDateTime
        {
            get
            {
                return _ExecDateTime;
            }
            set
            {
                ReportPropertyChanging("ExecDateTime");
                _ExecDateTime = StructuralObject.SetValidValue(value, "ExecDateTime");
                ReportPropertyChanged("ExecDateTime");
            }
        }
        private Nullable<global::System.DateTime> _ExecDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean ManagedFlag
        {
            get
            {
                return _ManagedFlag;
            }
            set
            {
                ReportPropertyChanging("ManagedFlag");
                _ManagedFlag = StructuralObject.SetValidValue(value, "ManagedFlag");
                ReportPropertyChanged("ManagedFlag");
            }
        }
        private global::System.Boolean _ManagedFlag;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM5045")]
    [Serializable()]
    public partial class VIEWCTM5045 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 TaskID
        {
            get
            {
                return _TaskID;
            }
            set
            {
                if (_TaskID != value)
                {
                    ReportPropertyChanging("TaskID");
                    _TaskID = StructuralObject.SetValidValue(value, "TaskID");
                    ReportPropertyChanged("TaskID");
                }
            }
        }
        private global::System.Int32 _TaskID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 PlaceGroupID
        {
            get
            {
                return _PlaceGroupID;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupID");
                _PlaceGroupID = StructuralObject.SetValidValue(value, "PlaceGroupID");
                ReportPropertyChanged("PlaceGroupID");
            }
        }
        private global::System.Int32 _PlaceGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 UseGroupID
        {
            get
            {
                return _UseGroupID;
            }
            set
            {
                ReportPropertyChanging("UseGroupID");
                _UseGroupID = StructuralObject.SetValidValue(value, "UseGroupID");
                ReportPropertyChanged("UseGroupID");
            }
        }
        private global::System.Int32 _UseGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 TaskCount
        {
            get
            {
                return _TaskCount;
            }
            set
            {
                ReportPropertyChanging("TaskCount");
                _TaskCount = StructuralObject.SetValidValue(value, "TaskCount");
                ReportPropertyChanged("TaskCount");
            }
        }
        private global::System.Int32 _TaskCount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceName
        {
            get
            {
                return _DeviceName;
            }
            set
            {
                ReportPropertyChanging("DeviceName");
                _DeviceName = StructuralObject.SetValidValue(value, true, "DeviceName");
                ReportPropertyChanged("DeviceName");
            }
        }
        private global::System.String _DeviceName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TaskName
        {
            get
            {
                return _TaskName;
            }
            set
            {
                ReportPropertyChanging("TaskName");
                _TaskName = StructuralObject.SetValidValue(value, true, "TaskName");
                ReportPropertyChanged("TaskName");
            }
        }
        private global::System.String _TaskName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                ReportPropertyChanging("SerialNo");
                _SerialNo = StructuralObject.SetValidValue(value, true, "SerialNo");
                ReportPropertyChanged("SerialNo");
            }
        }
        private global::System.String _SerialNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ModelName
        {
            get
            {
                return _ModelName;
            }
            set
            {
                ReportPropertyChanging("ModelName");
                _ModelName = StructuralObject.SetValidValue(value, true, "ModelName");
                ReportPropertyChanged("ModelName");
            }
        }
        private global::System.String _ModelName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PlaceGroupName
        {
            get
            {
                return _PlaceGroupName;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupName");
                _PlaceGroupName = StructuralObject.SetValidValue(value, true, "PlaceGroupName");
                ReportPropertyChanged("PlaceGroupName");
            }
        }
        private global::System.String _PlaceGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UseGroupName
        {
            get
            {
                return _UseGroupName;
            }
            set
            {
                ReportPropertyChanging("UseGroupName");
                _UseGroupName = StructuralObject.SetValidValue(value, true, "UseGroupName");
                ReportPropertyChanged("UseGroupName");
            }
        }
        private global::System.String _UseGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceComment
        {
            get
            {
                return _DeviceComment;
            }
            set
            {
                ReportPropertyChanging("DeviceComment");
                _DeviceComment = StructuralObject.SetValidValue(value, true, "DeviceComment");
                ReportPropertyChanged("DeviceComment");
            }
        }
        private global::System.String _DeviceComment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Destination
        {
            get
            {
                return _Destination;
            }
            set
            {
                ReportPropertyChanging("Destination");
                _Destination = StructuralObject.SetValidValue(value, true, "Destination");
                ReportPropertyChanged("Destination");
            }
        }
        private global::System.String _Destination;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EntryUserName
        {
            get
            {
                return _EntryUserName;
            }
            set
            {
                ReportPropertyChanging("EntryUserName");
                _EntryUserName = StructuralObject.SetValidValue(value, true, "EntryUserName");
                ReportPropertyChanged("EntryUserName");
            }
        }
        private global::System.String _EntryUserName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TaskComment
        {
            get
            {
                return _TaskComment;
            }
            set
            {
                ReportPropertyChanging("TaskComment");
                _TaskComment = StructuralObject.SetValidValue(value, true, "TaskComment");
                ReportPropertyChanged("TaskComment");
            }
        }
        private global::System.String _TaskComment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> LatestResult
        {
            get
            {
                return _LatestResult;
            }
            set
            {
                ReportPropertyChanging("LatestResult");
                _LatestResult = StructuralObject.SetValidValue(value, "LatestResult");
                ReportPropertyChanged("LatestResult");
            }
        }
        private Nullable<global::System.Int32> _LatestResult;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> Result
        {
            get
            {
                return _Result;
            }
            set
            {
                ReportPropertyChanging("Result");
                _Result = StructuralObject.SetValidValue(value, "Result");
                ReportPropertyChanged("Result");
            }
        }
        private Nullable<global::System.Int32> _Result;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> LatestExecDateTime
        {
            get
            {
                return _LatestExecDateTime;
            }
            set
            {
                ReportPropertyChanging("LatestExecDateTime");
                _LatestExecDateTime = StructuralObject.SetValidValue(value, "LatestExecDateTime");
                ReportPropertyChanged("LatestExecDateTime");
            }
        }
        private Nullable<global::System.DateTime> _LatestExecDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> ExecDateTime
        {
            get
            {
                return _ExecDateTime;
            }
            set
            {
                ReportPropertyChanging("ExecDateTime");
                _ExecDateTime = StructuralObject.SetValidValue(value, "ExecDateTime");
                ReportPropertyChanged("ExecDateTime");
            }
        }
        private Nullable<global::System.DateTime> _ExecDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> EntryDateTime
        {
            get
            {
                return _EntryDateTime;
            }
            set
            {
                ReportPropertyChanging("EntryDateTime");
                _EntryDateTime = StructuralObject.SetValidValue(value, "EntryDateTime");
                ReportPropertyChanged("EntryDateTime");
            }
        }
        private Nullable<global::System.DateTime> _EntryDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean ManagedFlag
        {
            get
            {
                return _ManagedFlag;
            }
            set
            {
                ReportPropertyChanging("ManagedFlag");
                _ManagedFlag = StructuralObject.SetValidValue(value, "ManagedFlag");
                ReportPropertyChanged("ManagedFlag");
            }
        }
        private global::System.Boolean _ManagedFlag;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM5046")]
    [Serializable()]
    public partial class VIEWCTM5046 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 TaskID
        {
            get
            {
                return _TaskID;
            }
            set
            {
                if (_TaskID != value)
                {
                    ReportPropertyChanging("TaskID");
                    _TaskID = StructuralObject.SetValidValue(value, "TaskID");
                    ReportPropertyChanged("TaskID");
                }
            }
        }
        private global::System.Int32 _TaskID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 PlaceGroupID
        {
            get
            {
                return _PlaceGroupID;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupID");
                _PlaceGroupID = StructuralObject.SetValidValue(value, "PlaceGroupID");
                ReportPropertyChanged("PlaceGroupID");
            }
        }
        private global::System.Int32 _PlaceGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 UseGroupID
        {
            get
            {
                return _UseGroupID;
            }
            set
            {
                ReportPropertyChanging("UseGroupID");
                _UseGroupID = StructuralObject.SetValidValue(value, "UseGroupID");
                ReportPropertyChanged("UseGroupID");
            }
        }
        private global::System.Int32 _UseGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 MobileCount
        {
            get
            {
                return _MobileCount;
            }
            set
            {
                ReportPropertyChanging("MobileCount");
                _MobileCount = StructuralObject.SetValidValue(value, "MobileCount");
                ReportPropertyChanged("MobileCount");
            }
        }
        private global::System.Int32 _MobileCount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 TrueCount
        {
            get
            {
                return _TrueCount;
            }
            set
            {
                ReportPropertyChanging("TrueCount");
                _TrueCount = StructuralObject.SetValidValue(value, "TrueCount");
                ReportPropertyChanged("TrueCount");
            }
        }
        private global::System.Int32 _TrueCount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceName
        {
            get
            {
                return _DeviceName;
            }
            set
            {
                ReportPropertyChanging("DeviceName");
                _DeviceName = StructuralObject.SetValidValue(value, true, "DeviceName");
                ReportPropertyChanged("DeviceName");
            }
        }
        private global::System.String _DeviceName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TaskName
        {
            get
            {
                return _TaskName;
            }
            set
            {
                ReportPropertyChanging("TaskName");
                _TaskName = StructuralObject.SetValidValue(value, true, "TaskName");
                ReportPropertyChanged("TaskName");
            }
        }
        private global::System.String _TaskName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Detail1
        {
            get
            {
                return _Detail1;
            }
            set
            {
                ReportPropertyChanging("Detail1");
                _Detail1 = StructuralObject.SetValidValue(value, true, "Detail1");
                ReportPropertyChanged("Detail1");
            }
        }
        private global::System.String _Detail1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EntryUserName
        {
            get
            {
                return _EntryUserName;
            }
            set
            {
                ReportPropertyChanging("EntryUserName");
                _EntryUserName = StructuralObject.SetValidValue(value, true, "EntryUserName");
                ReportPropertyChanged("EntryUserName");
            }
        }
        private global::System.String _EntryUserName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TaskComment
        {
            get
            {
                return _TaskComment;
            }
            set
            {
                ReportPropertyChanging("TaskComment");
                _TaskComment = StructuralObject.SetValidValue(value, true, "TaskComment");
                ReportPropertyChanged("TaskComment");
            }
        }
        private global::System.String _TaskComment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                ReportPropertyChanging("SerialNo");
                _SerialNo = StructuralObject.SetValidValue(value, true, "SerialNo");
                ReportPropertyChanged("SerialNo");
            }
        }
        private global::System.String _SerialNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ModelName
        {
            get
            {
                return _ModelName;
            }
            set
            {
                ReportPropertyChanging("ModelName");
                _ModelName = StructuralObject.SetValidValue(value, true, "ModelName");
                ReportPropertyChanged("ModelName");
            }
        }
        private global::System.String _ModelName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PlaceGroupName
        {
            get
            {
                return _PlaceGroupName;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupName");
                _PlaceGroupName = StructuralObject.SetValidValue(value, true, "PlaceGroupName");
                ReportPropertyChanged("PlaceGroupName");
            }
        }
        private global::System.String _PlaceGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UseGroupName
        {
            get
            {
                return _UseGroupName;
            }
            set
            {
                ReportPropertyChanging("UseGroupName");
                _UseGroupName = StructuralObject.SetValidValue(value, true, "UseGroupName");
                ReportPropertyChanged("UseGroupName");
            }
        }
        private global::System.String _UseGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceComment
        {
            get
            {
                return _DeviceComment;
            }
            set
            {
                ReportPropertyChanging("DeviceComment");
                _DeviceComment = StructuralObject.SetValidValue(value, true, "DeviceComment");
                ReportPropertyChanged("DeviceComment");
            }
        }
        private global::System.String _DeviceComment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime EntryDateTime
        {
            get
            {
                return _EntryDateTime;
            }
            set
            {
                ReportPropertyChanging("EntryDateTime");
                _EntryDateTime = StructuralObject.SetValidValue(value, "EntryDateTime");
                ReportPropertyChanged("EntryDateTime");
            }
        }
        private global::System.DateTime _EntryDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> Result
        {
            get
            {
                return _Result;
            }
            set
            {
                ReportPropertyChanging("Result");
                _Result = StructuralObject.SetValidValue(value, "Result");
                ReportPropertyChanged("Result");
            }
        }
        private Nullable<global::System.Int32> _Result;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> ExecDateTime
        {
            get
            {
                return _ExecDateTime;
            }
            set
            {
                ReportPropertyChanging("ExecDateTime");
                _ExecDateTime = StructuralObject.SetValidValue(value, "ExecDateTime");
                ReportPropertyChanged("ExecDateTime");
            }
        }
        private Nullable<global::System.DateTime> _ExecDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean ManagedFlag
        {
            get
            {
                return _ManagedFlag;
            }
            set
            {
                ReportPropertyChanging("ManagedFlag");
                _ManagedFlag = StructuralObject.SetValidValue(value, "ManagedFlag");
                ReportPropertyChanged("ManagedFlag");
            }
        }
        private global::System.Boolean _ManagedFlag;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM5051")]
    [Serializable()]
    public partial class VIEWCTM5051 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 PlaceGroupID
        {
            get
            {
                return _PlaceGroupID;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupID");
                _PlaceGroupID = StructuralObject.SetValidValue(value, "PlaceGroupID");
                ReportPropertyChanged("PlaceGroupID");
            }
        }
        private global::System.Int32 _PlaceGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 UseGroupID
        {
            get
            {
                return _UseGroupID;
            }
            set
            {
                ReportPropertyChanging("UseGroupID");
                _UseGroupID = StructuralObject.SetValidValue(value, "UseGroupID");
                ReportPropertyChanged("UseGroupID");
            }
        }
        private global::System.Int32 _UseGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 TaskCount
        {
            get
            {
                return _TaskCount;
            }
            set
            {
                ReportPropertyChanging("TaskCount");
                _TaskCount = StructuralObject.SetValidValue(value, "TaskCount");
                ReportPropertyChanged("TaskCount");
            }
        }
        private global::System.Int32 _TaskCount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceName
        {
            get
            {
                return _DeviceName;
            }
            set
            {
                ReportPropertyChanging("DeviceName");
                _DeviceName = StructuralObject.SetValidValue(value, true, "DeviceName");
                ReportPropertyChanged("DeviceName");
            }
        }
        private global::System.String _DeviceName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                ReportPropertyChanging("SerialNo");
                _SerialNo = StructuralObject.SetValidValue(value, true, "SerialNo");
                ReportPropertyChanged("SerialNo");
            }
        }
        private global::System.String _SerialNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ModelName
        {
            get
            {
                return _ModelName;
            }
            set
            {
                ReportPropertyChanging("ModelName");
                _ModelName = StructuralObject.SetValidValue(value, true, "ModelName");
                ReportPropertyChanged("ModelName");
            }
        }
        private global::System.String _ModelName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PlaceGroupName
        {
            get
            {
                return _PlaceGroupName;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupName");
                _PlaceGroupName = StructuralObject.SetValidValue(value, true, "PlaceGroupName");
                ReportPropertyChanged("PlaceGroupName");
            }
        }
        private global::System.String _PlaceGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UseGroupName
        {
            get
            {
                return _UseGroupName;
            }
            set
            {
                ReportPropertyChanging("UseGroupName");
                _UseGroupName = StructuralObject.SetValidValue(value, true, "UseGroupName");
                ReportPropertyChanged("UseGroupName");
            }
        }
        private global::System.String _UseGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                ReportPropertyChanging("Comment");
                _Comment = StructuralObject.SetValidValue(value, true, "Comment");
                ReportPropertyChanged("Comment");
            }
        }
        private global::System.String _Comment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> Result
        {
            get
            {
                return _Result;
            }
            set
            {
                ReportPropertyChanging("Result");
                _Result = StructuralObject.SetValidValue(value, "Result");
                ReportPropertyChanged("Result");
            }
        }
        private Nullable<global::System.Int32> _Result;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> ExecDateTime
        {
            get
            {
                return _ExecDateTime;
            }
            set
            {
                ReportPropertyChanging("ExecDateTime");
                _ExecDateTime = StructuralObject.SetValidValue(value, "ExecDateTime");
                ReportPropertyChanged("ExecDateTime");
            }
        }
        private Nullable<global::System.DateTime> _ExecDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean ManagedFlag
        {
            get
            {
                return _ManagedFlag;
            }
            set
            {
                ReportPropertyChanging("ManagedFlag");
                _ManagedFlag = StructuralObject.SetValidValue(value, "ManagedFlag");
                ReportPropertyChanged("ManagedFlag");
            }
        }
        private global::System.Boolean _ManagedFlag;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM5052")]
    [Serializable()]
    public partial class VIEWCTM5052 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 TaskID
        {
            get
            {
                return _TaskID;
            }
            set
            {
                if (_TaskID != value)
                {
                    ReportPropertyChanging("TaskID");
                    _TaskID = StructuralObject.SetValidValue(value, "TaskID");
                    ReportPropertyChanged("TaskID");
                }
            }
        }
        private global::System.Int32 _TaskID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TaskName
        {
            get
            {
                return _TaskName;
            }
            set
            {
                ReportPropertyChanging("TaskName");
                _TaskName = StructuralObject.SetValidValue(value, true, "TaskName");
                ReportPropertyChanged("TaskName");
            }
        }
        private global::System.String _TaskName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Schedule
        {
            get
            {
                return _Schedule;
            }
            set
            {
                ReportPropertyChanging("Schedule");
                _Schedule = StructuralObject.SetValidValue(value, true, "Schedule");
                ReportPropertyChanged("Schedule");
            }
        }
        private global::System.String _Schedule;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Detail1
        {
            get
            {
                return _Detail1;
            }
            set
            {
                ReportPropertyChanging("Detail1");
                _Detail1 = StructuralObject.SetValidValue(value, true, "Detail1");
                ReportPropertyChanged("Detail1");
            }
        }
        private global::System.String _Detail1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EntryUserName
        {
            get
            {
                return _EntryUserName;
            }
            set
            {
                ReportPropertyChanging("EntryUserName");
                _EntryUserName = StructuralObject.SetValidValue(value, true, "EntryUserName");
                ReportPropertyChanged("EntryUserName");
            }
        }
        private global::System.String _EntryUserName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                ReportPropertyChanging("Comment");
                _Comment = StructuralObject.SetValidValue(value, true, "Comment");
                ReportPropertyChanged("Comment");
            }
        }
        private global::System.String _Comment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> Result
        {
            get
            {
                return _Result;
            }
            set
            {
                ReportPropertyChanging("Result");
                _Result = StructuralObject.SetValidValue(value, "Result");
                ReportPropertyChanged("Result");
            }
        }
        private Nullable<global::System.Int32> _Result;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> ExecDateTime
        {
            get
            {
                return _ExecDateTime;
            }
            set
            {
                ReportPropertyChanging("ExecDateTime");
                _ExecDateTime = StructuralObject.SetValidValue(value, "ExecDateTime");
                ReportPropertyChanged("ExecDateTime");
            }
        }
        private Nullable<global::System.DateTime> _ExecDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Byte> Timing
        {
            get
            {
                return _Timing;
            }
            set
            {
                ReportPropertyChanging("Timing");
                _Timing = StructuralObject.SetValidValue(value, "Timing");
                ReportPropertyChanged("Timing");
            }
        }
        private Nullable<global::System.Byte> _Timing;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime EntryDateTime
        {
            get
            {
                return _EntryDateTime;
            }
            set
            {
                ReportPropertyChanging("EntryDateTime");
                _EntryDateTime = StructuralObject.SetValidValue(value, "EntryDateTime");
                ReportPropertyChanged("EntryDateTime");
            }
        }
        private global::System.DateTime _EntryDateTime;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM5053")]
    [Serializable()]
    public partial class VIEWCTM5053 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 TaskID
        {
            get
            {
                return _TaskID;
            }
            set
            {
                if (_TaskID != value)
                {
                    ReportPropertyChanging("TaskID");
                    _TaskID = StructuralObject.SetValidValue(value, "TaskID");
                    ReportPropertyChanged("TaskID");
                }
            }
        }
        private global::System.Int32 _TaskID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 MobileCount
        {
            get
            {
                return _MobileCount;
            }
            set
            {
                ReportPropertyChanging("MobileCount");
                _MobileCount = StructuralObject.SetValidValue(value, "MobileCount");
                ReportPropertyChanged("MobileCount");
            }
        }
        private global::System.Int32 _MobileCount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 TrueCount
        {
            get
            {
                return _TrueCount;
            }
            set
            {
                ReportPropertyChanging("TrueCount");
                _TrueCount = StructuralObject.SetValidValue(value, "TrueCount");
                ReportPropertyChanged("TrueCount");
            }
        }
        private global::System.Int32 _TrueCount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TaskName
        {
            get
            {
                return _TaskName;
            }
            set
            {
                ReportPropertyChanging("TaskName");
                _TaskName = StructuralObject.SetValidValue(value, true, "TaskName");
                ReportPropertyChanged("TaskName");
            }
        }
        private global::System.String _TaskName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Schedule
        {
            get
            {
                return _Schedule;
            }
            set
            {
                ReportPropertyChanging("Schedule");
                _Schedule = StructuralObject.SetValidValue(value, true, "Schedule");
                ReportPropertyChanged("Schedule");
            }
        }
        private global::System.String _Schedule;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Detail1
        {
            get
            {
                return _Detail1;
            }
            set
            {
                ReportPropertyChanging("Detail1");
                _Detail1 = StructuralObject.SetValidValue(value, true, "Detail1");
                ReportPropertyChanged("Detail1");
            }
        }
        private global::System.String _Detail1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EntryUserName
        {
            get
            {
                return _EntryUserName;
            }
            set
            {
                ReportPropertyChanging("EntryUserName");
                _EntryUserName = StructuralObject.SetValidValue(value, true, "EntryUserName");
                ReportPropertyChanged("EntryUserName");
            }
        }
        private global::System.String _EntryUserName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                ReportPropertyChanging("Comment");
                _Comment = StructuralObject.SetValidValue(value, true, "Comment");
                ReportPropertyChanged("Comment");
            }
        }
        private global::System.String _Comment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Byte> Timing
        {
            get
            {
                return _Timing;
            }
            set
            {
                ReportPropertyChanging("Timing");
                _Timing = StructuralObject.SetValidValue(value, "Timing");
                ReportPropertyChanged("Timing");
            }
        }
        private Nullable<global::System.Byte> _Timing;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime EntryDateTime
        {
            get
            {
                return _EntryDateTime;
            }
            set
            {
                ReportPropertyChanging("EntryDateTime");
                _EntryDateTime = StructuralObject.SetValidValue(value, "EntryDateTime");
                ReportPropertyChanged("EntryDateTime");
            }
        }
        private global::System.DateTime _EntryDateTime;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM5054")]
    [Serializable()]
    public partial class VIEWCTM5054 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 TaskID
        {
            get
            {
                return _TaskID;
            }
            set
            {
                if (_TaskID != value)
                {
                    ReportPropertyChanging("TaskID");
                    _TaskID = StructuralObject.SetValidValue(value, "TaskID");
                    ReportPropertyChanged("TaskID");
                }
            }
        }
        private global::System.Int32 _TaskID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceName
        {
            get
            {
                return _DeviceName;
            }
            set
            {
                ReportPropertyChanging("DeviceName");
                _DeviceName = StructuralObject.SetValidValue(value, true, "DeviceName");
                ReportPropertyChanged("DeviceName");
            }
        }
        private global::System.String _DeviceName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                ReportPropertyChanging("SerialNo");
                _SerialNo = StructuralObject.SetValidValue(value, true, "SerialNo");
                ReportPropertyChanged("SerialNo");
            }
        }
        private global::System.String _SerialNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ModelName
        {
            get
            {
                return _ModelName;
            }
            set
            {
                ReportPropertyChanging("ModelName");
                _ModelName = StructuralObject.SetValidValue(value, true, "ModelName");
                ReportPropertyChanged("ModelName");
            }
        }
        private global::System.String _ModelName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PlaceGroupName
        {
            get
            {
                return _PlaceGroupName;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupName");
                _PlaceGroupName = StructuralObject.SetValidValue(value, true, "PlaceGroupName");
                ReportPropertyChanged("PlaceGroupName");
            }
        }
        private global::System.String _PlaceGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UseGroupName
        {
            get
            {
                return _UseGroupName;
            }
            set
            {
                ReportPropertyChanging("UseGroupName");
                _UseGroupName = StructuralObject.SetValidValue(value, true, "UseGroupName");
                ReportPropertyChanged("UseGroupName");
            }
        }
        private global::System.String _UseGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                ReportPropertyChanging("Comment");
                _Comment = StructuralObject.SetValidValue(value, true, "Comment");
                ReportPropertyChanged("Comment");
            }
        }
        private global::System.String _Comment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> Result
        {
            get
            {
                return _Result;
            }
            set
            {
                ReportPropertyChanging("Result");
                _Result = StructuralObject.SetValidValue(value, "Result");
                ReportPropertyChanged("Result");
            }
        }
        private Nullable<global::System.Int32> _Result;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> ExecDateTime
        {
            get
            {
                return _ExecDateTime;
            }
            set
            {
                ReportPropertyChanging("ExecDateTime");
                _ExecDateTime = StructuralObject.SetValidValue(value, "ExecDateTime");
                ReportPropertyChanged("ExecDateTime");
            }
        }
        private Nullable<global::System.DateTime> _ExecDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Byte> Status
        {
            get
            {
                return _Status;
            }
            set
            {
                ReportPropertyChanging("Status");
                _Status = StructuralObject.SetValidValue(value, "Status");
                ReportPropertyChanged("Status");
            }
        }
        private Nullable<global::System.Byte> _Status;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean ManagedFlag
        {
            get
            {
                return _ManagedFlag;
            }
            set
            {
                ReportPropertyChanging("ManagedFlag");
                _ManagedFlag = StructuralObject.SetValidValue(value, "ManagedFlag");
                ReportPropertyChanged("ManagedFlag");
            }
        }
        private global::System.Boolean _ManagedFlag;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM5055")]
    [Serializable()]
    public partial class VIEWCTM5055 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 TaskID
        {
            get
            {
                return _TaskID;
            }
            set
            {
                if (_TaskID != value)
                {
                    ReportPropertyChanging("TaskID");
                    _TaskID = StructuralObject.SetValidValue(value, "TaskID");
                    ReportPropertyChanged("TaskID");
                }
            }
        }
        private global::System.Int32 _TaskID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 PlaceGroupID
        {
            get
            {
                return _PlaceGroupID;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupID");
                _PlaceGroupID = StructuralObject.SetValidValue(value, "PlaceGroupID");
                ReportPropertyChanged("PlaceGroupID");
            }
        }
        private global::System.Int32 _PlaceGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 UseGroupID
        {
            get
            {
                return _UseGroupID;
            }
            set
            {
                ReportPropertyChanging("UseGroupID");
                _UseGroupID = StructuralObject.SetValidValue(value, "UseGroupID");
                ReportPropertyChanged("UseGroupID");
            }
        }
        private global::System.Int32 _UseGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 TaskCount
        {
            get
            {
                return _TaskCount;
            }
            set
            {
                ReportPropertyChanging("TaskCount");
                _TaskCount = StructuralObject.SetValidValue(value, "TaskCount");
                ReportPropertyChanged("TaskCount");
            }
        }
        private global::System.Int32 _TaskCount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceName
        {
            get
            {
                return _DeviceName;
            }
            set
            {
                ReportPropertyChanging("DeviceName");
                _DeviceName = StructuralObject.SetValidValue(value, true, "DeviceName");
                ReportPropertyChanged("DeviceName");
            }
        }
        private global::System.String _DeviceName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TaskName
        {
            get
            {
                return _TaskName;
            }
            set
            {
                ReportPropertyChanging("TaskName");
                _TaskName = StructuralObject.SetValidValue(value, true, "TaskName");
                ReportPropertyChanged("TaskName");
            }
        }
        private global::System.String _TaskName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                ReportPropertyChanging("SerialNo");
                _SerialNo = StructuralObject.SetValidValue(value, true, "SerialNo");
                ReportPropertyChanged("SerialNo");
            }
        }
        private global::System.String _SerialNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ModelName
        {
            get
            {
                return _ModelName;
            }
            set
            {
                ReportPropertyChanging("ModelName");
                _ModelName = StructuralObject.SetValidValue(value, true, "ModelName");
                ReportPropertyChanged("ModelName");
            }
        }
        private global::System.String _ModelName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PlaceGroupName
        {
            get
            {
                return _PlaceGroupName;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupName");
                _PlaceGroupName = StructuralObject.SetValidValue(value, true, "PlaceGroupName");
                ReportPropertyChanged("PlaceGroupName");
            }
        }
        private global::System.String _PlaceGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UseGroupName
        {
            get
            {
                return _UseGroupName;
            }
            set
            {
                ReportPropertyChanging("UseGroupName");
                _UseGroupName = StructuralObject.SetValidValue(value, true, "UseGroupName");
                ReportPropertyChanged("UseGroupName");
            }
        }
        private global::System.String _UseGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceComment
        {
            get
            {
                return _DeviceComment;
            }
            set
            {
                ReportPropertyChanging("DeviceComment");
                _DeviceComment = StructuralObject.SetValidValue(value, true, "DeviceComment");
                ReportPropertyChanged("DeviceComment");
            }
        }
        private global::System.String _DeviceComment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Schedule
        {
            get
            {
                return _Schedule;
            }
            set
            {
                ReportPropertyChanging("Schedule");
                _Schedule = StructuralObject.SetValidValue(value, true, "Schedule");
                ReportPropertyChanged("Schedule");
            }
        }
        private global::System.String _Schedule;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Detail1
        {
            get
            {
                return _Detail1;
            }
            set
            {
                ReportPropertyChanging("Detail1");
                _Detail1 = StructuralObject.SetValidValue(value, true, "Detail1");
                ReportPropertyChanged("Detail1");
            }
        }
        private global::System.String _Detail1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EntryUserName
        {
            get
            {
                return _EntryUserName;
            }
            set
            {
                ReportPropertyChanging("EntryUserName");
                _EntryUserName = StructuralObject.SetValidValue(value, true, "EntryUserName");
                ReportPropertyChanged("EntryUserName");
            }
        }
        private global::System.String _EntryUserName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TaskComment
        {
            get
            {
                return _TaskComment;
            }
            set
            {
                ReportPropertyChanging("TaskComment");
                _TaskComment = StructuralObject.SetValidValue(value, true, "TaskComment");
                ReportPropertyChanged("TaskComment");
            }
        }
        private global::System.String _TaskComment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> LatestResult
        {
            get
            {
                return _LatestResult;
            }
            set
            {
                ReportPropertyChanging("LatestResult");
                _LatestResult = StructuralObject.SetValidValue(value, "LatestResult");
                ReportPropertyChanged("LatestResult");
            }
        }
        private Nullable<global::System.Int32> _LatestResult;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> Result
        {
            get
            {
                return _Result;
            }
            set
            {
                ReportPropertyChanging("Result");
                _Result = StructuralObject.SetValidValue(value, "Result");
                ReportPropertyChanged("Result");
            }
        }
        private Nullable<global::System.Int32> _Result;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> LatestExecDateTime
        {
            get
            {
                return _LatestExecDateTime;
            }
            set
            {
                ReportPropertyChanging("LatestExecDateTime");
                _LatestExecDateTime = StructuralObject.SetValidValue(value, "LatestExecDateTime");
                ReportPropertyChanged("LatestExecDateTime");
            }
        }
        private Nullable<global::System.DateTime> _LatestExecDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> ExecDateTime
        {
            get
            {
                return _ExecDateTime;
            }
            set
            {
                ReportPropertyChanging("ExecDateTime");
                _ExecDateTime = StructuralObject.SetValidValue(value, "ExecDateTime");
                ReportPropertyChanged("ExecDateTime");
            }
        }
        private Nullable<global::System.DateTime> _ExecDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> EntryDateTime
        {
            get
            {
                return _EntryDateTime;
            }
            set
            {
                ReportPropertyChanging("EntryDateTime");
                _EntryDateTime = StructuralObject.SetValidValue(value, "EntryDateTime");
                ReportPropertyChanged("EntryDateTime");
            }
        }
        private Nullable<global::System.DateTime> _EntryDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean ManagedFlag
        {
            get
            {
                return _ManagedFlag;
            }
            set
            {
                ReportPropertyChanging("ManagedFlag");
                _ManagedFlag = StructuralObject.SetValidValue(value, "ManagedFlag");
                ReportPropertyChanged("ManagedFlag");
            }
        }
        private global::System.Boolean _ManagedFlag;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Byte> Timing
        {
            get
            {
                return _Timing;
            }
            set
            {
                ReportPropertyChanging("Timing");
                _Timing = StructuralObject.SetValidValue(value, "Timing");
                ReportPropertyChanged("Timing");
            }
        }
        private Nullable<global::System.Byte> _Timing;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM5056")]
    [Serializable()]
    public partial class VIEWCTM5056 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 TaskID
        {
            get
            {
                return _TaskID;
            }
            set
            {
                if (_TaskID != value)
                {
                    ReportPropertyChanging("TaskID");
                    _TaskID = StructuralObject.SetValidValue(value, "TaskID");
                    ReportPropertyChanged("TaskID");
                }
            }
        }
        private global::System.Int32 _TaskID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 PlaceGroupID
        {
            get
            {
                return _PlaceGroupID;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupID");
                _PlaceGroupID = StructuralObject.SetValidValue(value, "PlaceGroupID");
                ReportPropertyChanged("PlaceGroupID");
            }
        }
        private global::System.Int32 _PlaceGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 UseGroupID
        {
            get
            {
                return _UseGroupID;
            }
            set
            {
                ReportPropertyChanging("UseGroupID");
                _UseGroupID = StructuralObject.SetValidValue(value, "UseGroupID");
                ReportPropertyChanged("UseGroupID");
            }
        }
        private global::System.Int32 _UseGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 MobileCount
        {
            get
            {
                return _MobileCount;
            }
            set
            {
                ReportPropertyChanging("MobileCount");
                _MobileCount = StructuralObject.SetValidValue(value, "MobileCount");
                ReportPropertyChanged("MobileCount");
            }
        }
        private global::System.Int32 _MobileCount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 TrueCount
        {
            get
            {
                return _TrueCount;
            }
            set
            {
                ReportPropertyChanging("TrueCount");
                _TrueCount = StructuralObject.SetValidValue(value, "TrueCount");
                ReportPropertyChanged("TrueCount");
            }
        }
        private global::System.Int32 _TrueCount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceName
        {
            get
            {
                return _DeviceName;
            }
            set
            {
                ReportPropertyChanging("DeviceName");
                _DeviceName = StructuralObject.SetValidValue(value, true, "DeviceName");
                ReportPropertyChanged("DeviceName");
            }
        }
        private global::System.String _DeviceName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TaskName
        {
            get
            {
                return _TaskName;
            }
            set
            {
                ReportPropertyChanging("TaskName");
                _TaskName = StructuralObject.SetValidValue(value, true, "TaskName");
                ReportPropertyChanged("TaskName");
            }
        }
        private global::System.String _TaskName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Schedule
        {
            get
            {
                return _Schedule;
            }
            set
            {
                ReportPropertyChanging("Schedule");
                _Schedule = StructuralObject.SetValidValue(value, true, "Schedule");
                ReportPropertyChanged("Schedule");
            }
        }
        private global::System.String _Schedule;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Detail1
        {
            get
            {
                return _Detail1;
            }
            set
            {
                ReportPropertyChanging("Detail1");
                _Detail1 = StructuralObject.SetValidValue(value, true, "Detail1");
                ReportPropertyChanged("Detail1");
            }
        }
        private global::System.String _Detail1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EntryUserName
        {
            get
            {
                return _EntryUserName;
            }
            set
            {
                ReportPropertyChanging("EntryUserName");
                _EntryUserName = StructuralObject.SetValidValue(value, true, "EntryUserName");
                ReportPropertyChanged("EntryUserName");
            }
        }
        private global::System.String _EntryUserName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TaskComment
        {
            get
            {
                return _TaskComment;
            }
            set
            {
                ReportPropertyChanging("TaskComment");
                _TaskComment = StructuralObject.SetValidValue(value, true, "TaskComment");
                ReportPropertyChanged("TaskComment");
            }
        }
        private global::System.String _TaskComment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                ReportPropertyChanging("SerialNo");
                _SerialNo = StructuralObject.SetValidValue(value, true, "SerialNo");
                ReportPropertyChanged("SerialNo");
            }
        }
        private global::System.String _SerialNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ModelName
        {
            get
            {
                return _ModelName;
            }
            set
            {
                ReportPropertyChanging("ModelName");
                _ModelName = StructuralObject.SetValidValue(value, true, "ModelName");
                ReportPropertyChanged("ModelName");
            }
        }
        private global::System.String _ModelName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PlaceGroupName
        {
            get
            {
                return _PlaceGroupName;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupName");
                _PlaceGroupName = StructuralObject.SetValidValue(value, true, "PlaceGroupName");
                ReportPropertyChanged("PlaceGroupName");
            }
        }
        private global::System.String _PlaceGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UseGroupName
        {
            get
            {
                return _UseGroupName;
            }
            set
            {
                ReportPropertyChanging("UseGroupName");
                _UseGroupName = StructuralObject.SetValidValue(value, true, "UseGroupName");
                ReportPropertyChanged("UseGroupName");
            }
        }
        private global::System.String _UseGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceComment
        {
            get
            {
                return _DeviceComment;
            }
            set
            {
                ReportPropertyChanging("DeviceComment");
                _DeviceComment = StructuralObject.SetValidValue(value, true, "DeviceComment");
                ReportPropertyChanged("DeviceComment");
            }
        }
        private global::System.String _DeviceComment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Byte> Timing
        {
            get
            {
                return _Timing;
            }
            set
            {
                ReportPropertyChanging("Timing");
                _Timing = StructuralObject.SetValidValue(value, "Timing");
                ReportPropertyChanged("Timing");
            }
        }
        private Nullable<global::System.Byte> _Timing;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Byte> Status
        {
            get
            {
                return _Status;
            }
            set
            {
                ReportPropertyChanging("Status");
                _Status = StructuralObject.SetValidValue(value, "Status");
                ReportPropertyChanged("Status");
            }
        }
        private Nullable<global::System.Byte> _Status;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime EntryDateTime
        {
            get
            {
                return _EntryDateTime;
            }
            set
            {
                ReportPropertyChanging("EntryDateTime");
                _EntryDateTime = StructuralObject.SetValidValue(value, "EntryDateTime");
                ReportPropertyChanged("EntryDateTime");
            }
        }
        private global::System.DateTime _EntryDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> Result
        {
            get
            {
                return _Result;
            }
            set
            {
                ReportPropertyChanging("Result");
                _Result = StructuralObject.SetValidValue(value, "Result");
                ReportPropertyChanged("Result");
            }
        }
        private Nullable<global::System.Int32> _Result;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> ExecDateTime
        {
            get
            {
                return _ExecDateTime;
            }
            set
            {
                ReportPropertyChanging("ExecDateTime");
                _ExecDateTime = StructuralObject.SetValidValue(value, "ExecDateTime");
                ReportPropertyChanged("ExecDateTime");
            }
        }
        private Nullable<global::System.DateTime> _ExecDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean ManagedFlag
        {
            get
            {
                return _ManagedFlag;
            }
            set
            {
                ReportPropertyChanging("ManagedFlag");
                _ManagedFlag = StructuralObject.SetValidValue(value, "ManagedFlag");
                ReportPropertyChanged("ManagedFlag");
            }
        }
        private global::System.Boolean _ManagedFlag;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM5061")]
    [Serializable()]
    public partial class VIEWCTM5061 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 PlaceGroupID
        {
            get
            {
                return _PlaceGroupID;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupID");
                _PlaceGroupID = StructuralObject.SetValidValue(value, "PlaceGroupID");
                ReportPropertyChanged("PlaceGroupID");
            }
        }
        private global::System.Int32 _PlaceGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 UseGroupID
        {
            get
            {
                return _UseGroupID;
            }
            set
            {
                ReportPropertyChanging("UseGroupID");
                _UseGroupID = StructuralObject.SetValidValue(value, "UseGroupID");
                ReportPropertyChanged("UseGroupID");
            }
        }
        private global::System.Int32 _UseGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceName
        {
            get
            {
                return _DeviceName;
            }
            set
            {
                ReportPropertyChanging("DeviceName");
                _DeviceName = StructuralObject.SetValidValue(value, true, "DeviceName");
                ReportPropertyChanged("DeviceName");
            }
        }
        private global::System.String _DeviceName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                ReportPropertyChanging("SerialNo");
                _SerialNo = StructuralObject.SetValidValue(value, true, "SerialNo");
                ReportPropertyChanged("SerialNo");
            }
        }
        private global::System.String _SerialNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ModelName
        {
            get
            {
                return _ModelName;
            }
            set
            {
                ReportPropertyChanging("ModelName");
                _ModelName = StructuralObject.SetValidValue(value, true, "ModelName");
                ReportPropertyChanged("ModelName");
            }
        }
        private global::System.String _ModelName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PlaceGroupName
        {
            get
            {
                return _PlaceGroupName;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupName");
                _PlaceGroupName = StructuralObject.SetValidValue(value, true, "PlaceGroupName");
                ReportPropertyChanged("PlaceGroupName");
            }
        }
        private global::System.String _PlaceGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UseGroupName
        {
            get
            {
                return _UseGroupName;
            }
            set
            {
                ReportPropertyChanging("UseGroupName");
                _UseGroupName = StructuralObject.SetValidValue(value, true, "UseGroupName");
                ReportPropertyChanged("UseGroupName");
            }
        }
        private global::System.String _UseGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                ReportPropertyChanging("Comment");
                _Comment = StructuralObject.SetValidValue(value, true, "Comment");
                ReportPropertyChanged("Comment");
            }
        }
        private global::System.String _Comment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> Result
        {
            get
            {
                return _Result;
            }
            set
            {
                ReportPropertyChanging("Result");
                _Result = StructuralObject.SetValidValue(value, "Result");
                ReportPropertyChanged("Result");
            }
        }
        private Nullable<global::System.Int32> _Result;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> ExecDateTime
        {
            get
            {
                return _ExecDateTime;
            }
            set
            {
                ReportPropertyChanging("ExecDateTime");
                _ExecDateTime = StructuralObject.SetValidValue(value, "ExecDateTime");
                ReportPropertyChanged("ExecDateTime");
            }
        }
        private Nullable<global::System.DateTime> _ExecDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean ManagedFlag
        {
            get
            {
                return _ManagedFlag;
            }
            set
            {
                ReportPropertyChanging("ManagedFlag");
                _ManagedFlag = StructuralObject.SetValidValue(value, "ManagedFlag");
                ReportPropertyChanged("ManagedFlag");
            }
        }
        private global::System.Boolean _ManagedFlag;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM5062")]
    [Serializable()]
    public partial class VIEWCTM5062 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String Target
        {
            get
            {
                return _Target;
            }
            set
            {
                if (_Target != value)
                {
                    ReportPropertyChanging("Target");
                    _Target = StructuralObject.SetValidValue(value, false, "Target");
                    ReportPropertyChanged("Target");
                }
            }
        }
        private global::System.String _Target;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM5065")]
    [Serializable()]
    public partial class VIEWCTM5065 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String Target
        {
            get
            {
                return _Target;
            }
            set
            {
                if (_Target != value)
                {
                    ReportPropertyChanging("Target");
                    _Target = StructuralObject.SetValidValue(value, false, "Target");
                    ReportPropertyChanged("Target");
                }
            }
        }
        private global::System.String _Target;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 PlaceGroupID
        {
            get
            {
                return _PlaceGroupID;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupID");
                _PlaceGroupID = StructuralObject.SetValidValue(value, "PlaceGroupID");
                ReportPropertyChanged("PlaceGroupID");
            }
        }
        private global::System.Int32 _PlaceGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 UseGroupID
        {
            get
            {
                return _UseGroupID;
            }
            set
            {
                ReportPropertyChanging("UseGroupID");
                _UseGroupID = StructuralObject.SetValidValue(value, "UseGroupID");
                ReportPropertyChanged("UseGroupID");
            }
        }
        private global::System.Int32 _UseGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceName
        {
            get
            {
                return _DeviceName;
            }
            set
            {
                ReportPropertyChanging("DeviceName");
                _DeviceName = StructuralObject.SetValidValue(value, true, "DeviceName");
                ReportPropertyChanged("DeviceName");
            }
        }
        private global::System.String _DeviceName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                ReportPropertyChanging("SerialNo");
                _SerialNo = StructuralObject.SetValidValue(value, true, "SerialNo");
                ReportPropertyChanged("SerialNo");
            }
        }
        private global::System.String _SerialNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ModelName
        {
            get
            {
                return _ModelName;
            }
            set
            {
                ReportPropertyChanging("ModelName");
                _ModelName = StructuralObject.SetValidValue(value, true, "ModelName");
                ReportPropertyChanged("ModelName");
            }
        }
        private global::System.String _ModelName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PlaceGroupName
        {
            get
            {
                return _PlaceGroupName;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupName");
                _PlaceGroupName = StructuralObject.SetValidValue(value, true, "PlaceGroupName");
                ReportPropertyChanged("PlaceGroupName");
            }
        }
        private global::System.String _PlaceGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UseGroupName
        {
            get
            {
                return _UseGroupName;
            }
            set
            {
                ReportPropertyChanging("UseGroupName");
                _UseGroupName = StructuralObject.SetValidValue(value, true, "UseGroupName");
                ReportPropertyChanged("UseGroupName");
            }
        }
        private global::System.String _UseGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                ReportPropertyChanging("Comment");
                _Comment = StructuralObject.SetValidValue(value, true, "Comment");
                ReportPropertyChanged("Comment");
            }
        }
        private global::System.String _Comment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> Result
        {
            get
            {
                return _Result;
            }
            set
            {
                ReportPropertyChanging("Result");
                _Result = StructuralObject.SetValidValue(value, "Result");
                ReportPropertyChanged("Result");
            }
        }
        private Nullable<global::System.Int32> _Result;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> ExecDateTime
        {
            get
            {
                return _ExecDateTime;
            }
            set
            {
                ReportPropertyChanging("ExecDateTime");
                _ExecDateTime = StructuralObject.SetValidValue(value, "ExecDateTime");
                ReportPropertyChanged("ExecDateTime");
            }
        }
        private Nullable<global::System.DateTime> _ExecDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean ManagedFlag
        {
            get
            {
                return _ManagedFlag;
            }
            set
            {
                ReportPropertyChanging("ManagedFlag");
                _ManagedFlag = StructuralObject.SetValidValue(value, "ManagedFlag");
                ReportPropertyChanged("ManagedFlag");
            }
        }
        private global::System.Boolean _ManagedFlag;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM5071")]
    [Serializable()]
    public partial class VIEWCTM5071 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 PlaceGroupID
        {
            get
            {
                return _PlaceGroupID;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupID");
                _PlaceGroupID = StructuralObject.SetValidValue(value, "PlaceGroupID");
                ReportPropertyChanged("PlaceGroupID");
            }
        }
        private global::System.Int32 _PlaceGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 UseGroupID
        {
            get
            {
                return _UseGroupID;
            }
            set
            {
                ReportPropertyChanging("UseGroupID");
                _UseGroupID = StructuralObject.SetValidValue(value, "UseGroupID");
                ReportPropertyChanged("UseGroupID");
            }
        }
        private global::System.Int32 _UseGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 TaskCount
        {
            get
            {
                return _TaskCount;
            }
            set
            {
                ReportPropertyChanging("TaskCount");
                _TaskCount = StructuralObject.SetValidValue(value, "TaskCount");
                ReportPropertyChanged("TaskCount");
            }
        }
        private global::System.Int32 _TaskCount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceName
        {
            get
            {
                return _DeviceName;
            }
            set
            {
                ReportPropertyChanging("DeviceName");
                _DeviceName = StructuralObject.SetValidValue(value, true, "DeviceName");
                ReportPropertyChanged("DeviceName");
            }
        }
        private global::System.String _DeviceName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                ReportPropertyChanging("SerialNo");
                _SerialNo = StructuralObject.SetValidValue(value, true, "SerialNo");
                ReportPropertyChanged("SerialNo");
            }
        }
        private global::System.String _SerialNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ModelName
        {
            get
            {
                return _ModelName;
            }
            set
            {
                ReportPropertyChanging("ModelName");
                _ModelName = StructuralObject.SetValidValue(value, true, "ModelName");
                ReportPropertyChanged("ModelName");
            }
        }
        private global::System.String _ModelName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PlaceGroupName
        {
            get
            {
                return _PlaceGroupName;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupName");
                _PlaceGroupName = StructuralObject.SetValidValue(value, true, "PlaceGroupName");
                ReportPropertyChanged("PlaceGroupName");
            }
        }
        private global::System.String _PlaceGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UseGroupName
        {
            get
            {
                return _UseGroupName;
            }
            set
            {
                ReportPropertyChanging("UseGroupName");
                _UseGroupName = StructuralObject.SetValidValue(value, true, "UseGroupName");
                ReportPropertyChanged("UseGroupName");
            }
        }
        private global::System.String _UseGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                ReportPropertyChanging("Comment");
                _Comment = StructuralObject.SetValidValue(value, true, "Comment");
                ReportPropertyChanged("Comment");
            }
        }
        private global::System.String _Comment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> Result1
        {
            get
            {
                return _Result1;
            }
            set
            {
                ReportPropertyChanging("Result1");
                _Result1 = StructuralObject.SetValidValue(value, "Result1");
                ReportPropertyChanged("Result1");
            }
        }
        private Nullable<global::System.Int32> _Result1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> Result2
        {
            get
            {
                return _Result2;
            }
            set
            {
                ReportPropertyChanging("Result2");
                _Result2 = StructuralObject.SetValidValue(value, "Result2");
                ReportPropertyChanged("Result2");
            }
        }
        private Nullable<global::System.Int32> _Result2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> ExecDateTime1
        {
            get
            {
                return _ExecDateTime1;
            }
            set
            {
                ReportPropertyChanging("ExecDateTime1");
                _ExecDateTime1 = StructuralObject.SetValidValue(value, "ExecDateTime1");
                ReportPropertyChanged("ExecDateTime1");
            }
        }
        private Nullable<global::System.DateTime> _ExecDateTime1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> ExecDateTime2
        {
            get
            {
                return _ExecDateTime2;
            }
            set
            {
                ReportPropertyChanging("ExecDateTime2");
                _ExecDateTime2 = StructuralObject.SetValidValue(value, "ExecDateTime2");
                ReportPropertyChanged("ExecDateTime2");
            }
        }
        private Nullable<global::System.DateTime> _ExecDateTime2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean ManagedFlag
        {
            get
            {
                return _ManagedFlag;
            }
            set
            {
                ReportPropertyChanging("ManagedFlag");
                _ManagedFlag = StructuralObject.SetValidValue(value, "ManagedFlag");
                ReportPropertyChanged("ManagedFlag");
            }
        }
        private global::System.Boolean _ManagedFlag;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM5072")]
    [Serializable()]
    public partial class VIEWCTM5072 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 TaskID
        {
            get
            {
                return _TaskID;
            }
            set
            {
                if (_TaskID != value)
                {
                    ReportPropertyChanging("TaskID");
                    _TaskID = StructuralObject.SetValidValue(value, "TaskID");
                    ReportPropertyChanged("TaskID");
                }
            }
        }
        private global::System.Int32 _TaskID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TaskName
        {
            get
            {
                return _TaskName;
            }
            set
            {
                ReportPropertyChanging("TaskName");
                _TaskName = StructuralObject.SetValidValue(value, true, "TaskName");
                ReportPropertyChanged("TaskName");
            }
        }
        private global::System.String _TaskName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Schedule1
        {
            get
            {
                return _Schedule1;
            }
            set
            {
                ReportPropertyChanging("Schedule1");
                _Schedule1 = StructuralObject.SetValidValue(value, true, "Schedule1");
                ReportPropertyChanged("Schedule1");
            }
        }
        private global::System.String _Schedule1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Schedule2
        {
            get
            {
                return _Schedule2;
            }
            set
            {
                ReportPropertyChanging("Schedule2");
                _Schedule2 = StructuralObject.SetValidValue(value, true, "Schedule2");
                ReportPropertyChanged("Schedule2");
            }
        }
        private global::System.String _Schedule2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EntryUserName
        {
            get
            {
                return _EntryUserName;
            }
            set
            {
                ReportPropertyChanging("EntryUserName");
                _EntryUserName = StructuralObject.SetValidValue(value, true, "EntryUserName");
                ReportPropertyChanged("EntryUserName");
            }
        }
        private global::System.String _EntryUserName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                ReportPropertyChanging("Comment");
                _Comment = StructuralObject.SetValidValue(value, true, "Comment");
                ReportPropertyChanged("Comment");
            }
        }
        private global::System.String _Comment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> Result1
        {
            get
            {
                return _Result1;
            }
            set
            {
                ReportPropertyChanging("Result1");
                _Result1 = StructuralObject.SetValidValue(value, "Result1");
                ReportPropertyChanged("Result1");
            }
        }
        private Nullable<global::System.Int32> _Result1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> Result2
        {
            get
            {
                return _Result2;
            }
            set
            {
                ReportPropertyChanging("Result2");
                _Result2 = StructuralObject.SetValidValue(value, "Result2");
                ReportPropertyChanged("Result2");
            }
        }
        private Nullable<global::System.Int32> _Result2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> ExecDateTime1
        {
            get
            {
                return _ExecDateTime1;
            }
            set
            {
                ReportPropertyChanging("ExecDateTime1");
                _ExecDateTime1 = StructuralObject.SetValidValue(value, "ExecDateTime1");
                ReportPropertyChanged("ExecDateTime1");
            }
        }
        private Nullable<global::System.DateTime> _ExecDateTime1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> ExecDateTime2
        {
            get
            {
                return _ExecDateTime2;
            }
            set
            {
                ReportPropertyChanging("ExecDateTime2");
                _ExecDateTime2 = StructuralObject.SetValidValue(value, "ExecDateTime2");
                ReportPropertyChanged("ExecDateTime2");
            }
        }
        private Nullable<global::System.DateTime> _ExecDateTime2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Byte> Timing1
        {
            get
            {
                return _Timing1;
            }
            set
            {
                ReportPropertyChanging("Timing1");
                _Timing1 = StructuralObject.SetValidValue(value, "Timing1");
                ReportPropertyChanged("Timing1");
            }
        }
        private Nullable<global::System.Byte> _Timing1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Byte> Timing2
        {
            get
            {
                return _Timing2;
            }
            set
            {
                ReportPropertyChanging("Timing2");
                _Timing2 = StructuralObject.SetValidValue(value, "Timing2");
                ReportPropertyChanged("Timing2");
            }
        }
        private Nullable<global::System.Byte> _Timing2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte ExecFlag1
        {
            get
            {
                return _ExecFlag1;
            }
            set
            {
                ReportPropertyChanging("ExecFlag1");
                _ExecFlag1 = StructuralObject.SetValidValue(value, "ExecFlag1");
                ReportPropertyChanged("ExecFlag1");
            }
        }
        private global::System.Byte _ExecFlag1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte ExecFlag2
        {
            get
            {
                return _ExecFlag2;
            }
            set
            {
                ReportPropertyChanging("ExecFlag2");
                _ExecFlag2 = StructuralObject.SetValidValue(value, "ExecFlag2");
                ReportPropertyChanged("ExecFlag2");
            }
        }
        private global::System.Byte _ExecFlag2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte ExecFlag3
        {
            get
            {
                return _ExecFlag3;
            }
            set
            {
                ReportPropertyChanging("ExecFlag3");
                _ExecFlag3 = StructuralObject.SetValidValue(value, "ExecFlag3");
                ReportPropertyChanged("ExecFlag3");
            }
        }
        private global::System.Byte _ExecFlag3;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime EntryDateTime
        {
            get
            {
                return _EntryDateTime;
            }
            set
            {
                ReportPropertyChanging("EntryDateTime");
                _EntryDateTime = StructuralObject.SetValidValue(value, "EntryDateTime");
                ReportPropertyChanged("EntryDateTime");
            }
        }
        private global::System.DateTime _EntryDateTime;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM5073")]
    [Serializable()]
    public partial class VIEWCTM5073 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 TaskID
        {
            get
            {
                return _TaskID;
            }
            set
            {
                if (_TaskID != value)
                {
                    ReportPropertyChanging("TaskID");
                    _TaskID = StructuralObject.SetValidValue(value, "TaskID");
                    ReportPropertyChanged("TaskID");
                }
            }
        }
        private global::System.Int32 _TaskID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 MobileCount
        {
            get
            {
                return _MobileCount;
            }
            set
            {
                ReportPropertyChanging("MobileCount");
                _MobileCount = StructuralObject.SetValidValue(value, "MobileCount");
                ReportPropertyChanged("MobileCount");
            }
        }
        private global::System.Int32 _MobileCount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 TrueCount
        {
            get
            {
                return _TrueCount;
            }
            set
            {
                ReportPropertyChanging("TrueCount");
                _TrueCount = StructuralObject.SetValidValue(value, "TrueCount");
                ReportPropertyChanged("TrueCount");
            }
        }
        private global::System.Int32 _TrueCount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TaskName
        {
            get
            {
                return _TaskName;
            }
            set
            {
                ReportPropertyChanging("TaskName");
                _TaskName = StructuralObject.SetValidValue(value, true, "TaskName");
                ReportPropertyChanged("TaskName");
            }
        }
        private global::System.String _TaskName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Schedule1
        {
            get
            {
                return _Schedule1;
            }
            set
            {
                ReportPropertyChanging("Schedule1");
                _Schedule1 = StructuralObject.SetValidValue(value, true, "Schedule1");
                ReportPropertyChanged("Schedule1");
            }
        }
        private global::System.String _Schedule1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Schedule2
        {
            get
            {
                return _Schedule2;
            }
            set
            {
                ReportPropertyChanging("Schedule2");
                _Schedule2 = StructuralObject.SetValidValue(value, true, "Schedule2");
                ReportPropertyChanged("Schedule2");
            }
        }
        private global::System.String _Schedule2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EntryUserName
        {
            get
            {
                return _EntryUserName;
            }
            set
            {
                ReportPropertyChanging("EntryUserName");
                _EntryUserName = StructuralObject.SetValidValue(value, true, "EntryUserName");
                ReportPropertyChanged("EntryUserName");
            }
        }
        private global::System.String _EntryUserName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                ReportPropertyChanging("Comment");
                _Comment = StructuralObject.SetValidValue(value, true, "Comment");
                ReportPropertyChanged("Comment");
            }
        }
        private global::System.String _Comment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Byte> Timing1
        {
            get
            {
                return _Timing1;
            }
            set
            {
                ReportPropertyChanging("Timing1");
                _Timing1 = StructuralObject.SetValidValue(value, "Timing1");
                ReportPropertyChanged("Timing1");
            }
        }
        private Nullable<global::System.Byte> _Timing1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Byte> Timing2
        {
            get
            {
                return _Timing2;
            }
            set
            {
                ReportPropertyChanging("Timing2");
                _Timing2 = StructuralObject.SetValidValue(value, "Timing2");
                ReportPropertyChanged("Timing2");
            }
        }
        private Nullable<global::System.Byte> _Timing2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte ExecFlag1
        {
            get
            {
                return _ExecFlag1;
            }
            set
            {
                ReportPropertyChanging("ExecFlag1");
                _ExecFlag1 = StructuralObject.SetValidValue(value, "ExecFlag1");
                ReportPropertyChanged("ExecFlag1");
            }
        }
        private global::System.Byte _ExecFlag1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte ExecFlag2
        {
            get
            {
                return _ExecFlag2;
            }
            set
            {
                ReportPropertyChanging("ExecFlag2");
                _ExecFlag2 = StructuralObject.SetValidValue(value, "ExecFlag2");
                ReportPropertyChanged("ExecFlag2");
            }
        }
        private global::System.Byte _ExecFlag2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte ExecFlag3
        {
            get
            {
                return _ExecFlag3;
            }
            set
            {
                ReportPropertyChanging("ExecFlag3");
                _ExecFlag3 = StructuralObject.SetValidValue(value, "ExecFlag3");
                ReportPropertyChanged("ExecFlag3");
            }
        }
        private global::System.Byte _ExecFlag3;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime EntryDateTime
        {
            get
            {
                return _EntryDateTime;
            }
            set
            {
                ReportPropertyChanging("EntryDateTime");
                _EntryDateTime = StructuralObject.SetValidValue(value, "EntryDateTime");
                ReportPropertyChanged("EntryDateTime");
            }
        }
        private global::System.DateTime _EntryDateTime;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM5074")]
    [Serializable()]
    public partial class VIEWCTM5074 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 TaskID
        {
            get
            {
                return _TaskID;
            }
            set
            {
                if (_TaskID != value)
                {
                    ReportPropertyChanging("TaskID");
                    _TaskID = StructuralObject.SetValidValue(value, "TaskID");
                    ReportPropertyChanged("TaskID");
                }
            }
        }
        private global::System.Int32 _TaskID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceName
        {
            get
            {
                return _DeviceName;
            }
            set
            {
                ReportPropertyChanging("DeviceName");
                _DeviceName = StructuralObject.SetValidValue(value, true, "DeviceName");
                ReportPropertyChanged("DeviceName");
            }
        }
        private global::System.String _DeviceName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                ReportPropertyChanging("SerialNo");
                _SerialNo = StructuralObject.SetValidValue(value, true, "SerialNo");
                ReportPropertyChanged("SerialNo");
            }
        }
        private global::System.String _SerialNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ModelName
        {
            get
            {
                return _ModelName;
            }
            set
            {
                ReportPropertyChanging("ModelName");
                _ModelName = StructuralObject.SetValidValue(value, true, "ModelName");
                ReportPropertyChanged("ModelName");
            }
        }
        private global::System.String _ModelName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PlaceGroupName
        {
            get
            {
                return _PlaceGroupName;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupName");
                _PlaceGroupName = StructuralObject.SetValidValue(value, true, "PlaceGroupName");
                ReportPropertyChanged("PlaceGroupName");
            }
        }
        private global::System.String _PlaceGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UseGroupName
        {
            get
            {
                return _UseGroupName;
            }
            set
            {
                ReportPropertyChanging("UseGroupName");
                _UseGroupName = StructuralObject.SetValidValue(value, true, "UseGroupName");
                ReportPropertyChanged("UseGroupName");
            }
        }
        private global::System.String _UseGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                ReportPropertyChanging("Comment");
                _Comment = StructuralObject.SetValidValue(value, true, "Comment");
                ReportPropertyChanged("Comment");
            }
        }
        private global::System.String _Comment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> Result1
        {
            get
            {
                return _Result1;
            }
            set
            {
                ReportPropertyChanging("Result1");
                _Result1 = StructuralObject.SetValidValue(value, "Result1");
                ReportPropertyChanged("Result1");
            }
        }
        private Nullable<global::System.Int32> _Result1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> Result2
        {
            get
            {
                return _Result2;
            }
            set
            {
                ReportPropertyChanging("Result2");
                _Result2 = StructuralObject.SetValidValue(value, "Result2");
                ReportPropertyChanged("Result2");
            }
        }
        private Nullable<global::System.Int32> _Result2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> ExecDateTime1
        {
            get
            {
                return _ExecDateTime1;
            }
            set
            {
                ReportPropertyChanging("ExecDateTime1");
                _ExecDateTime1 = StructuralObject.SetValidValue(value, "ExecDateTime1");
                ReportPropertyChanged("ExecDateTime1");
            }
        }
        private Nullable<global::System.DateTime> _ExecDateTime1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> ExecDateTime2
        {
            get
            {
                return _ExecDateTime2;
            }
            set
            {
                ReportPropertyChanging("ExecDateTime2");
                _ExecDateTime2 = StructuralObject.SetValidValue(value, "ExecDateTime2");
                ReportPropertyChanged("ExecDateTime2");
            }
        }
        private Nullable<global::System.DateTime> _ExecDateTime2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean ManagedFlag
        {
            get
            {
                return _ManagedFlag;
            }
            set
            {
                ReportPropertyChanging("ManagedFlag");
                _ManagedFlag = StructuralObject.SetValidValue(value, "ManagedFlag");
                ReportPropertyChanged("ManagedFlag");
            }
        }
        private global::System.Boolean _ManagedFlag;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM5075")]
    [Serializable()]
    public partial class VIEWCTM5075 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 TaskID
        {
            get
            {
                return _TaskID;
            }
            set
            {
                if (_TaskID != value)
                {
                    ReportPropertyChanging("TaskID");
                    _TaskID = StructuralObject.SetValidValue(value, "TaskID");
                    ReportPropertyChanged("TaskID");
                }
            }
        }
        private global::System.Int32 _TaskID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 PlaceGroupID
        {
            get
            {
                return _PlaceGroupID;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupID");
                _PlaceGroupID = StructuralObject.SetValidValue(value, "PlaceGroupID");
                ReportPropertyChanged("PlaceGroupID");
            }
        }
        private global::System.Int32 _PlaceGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 UseGroupID
        {
            get
            {
                return _UseGroupID;
            }
            set
            {
                ReportPropertyChanging("UseGroupID");
                _UseGroupID = StructuralObject.SetValidValue(value, "UseGroupID");
                ReportPropertyChanged("UseGroupID");
            }
        }
        private global::System.Int32 _UseGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 TaskCount
        {
            get
            {
                return _TaskCount;
            }
            set
            {
                ReportPropertyChanging("TaskCount");
                _TaskCount = StructuralObject.SetValidValue(value, "TaskCount");
                ReportPropertyChanged("TaskCount");
            }
        }
        private global::System.Int32 _TaskCount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceName
        {
            get
            {
                return _DeviceName;
            }
            set
            {
                ReportPropertyChanging("DeviceName");
                _DeviceName = StructuralObject.SetValidValue(value, true, "DeviceName");
                ReportPropertyChanged("DeviceName");
            }
        }
        private global::System.String _DeviceName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TaskName
        {
            get
            {
                return _TaskName;
            }
            set
            {
                ReportPropertyChanging("TaskName");
                _TaskName = StructuralObject.SetValidValue(value, true, "TaskName");
                ReportPropertyChanged("TaskName");
            }
        }
        private global::System.String _TaskName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                ReportPropertyChanging("SerialNo");
                _SerialNo = StructuralObject.SetValidValue(value, true, "SerialNo");
                ReportPropertyChanged("SerialNo");
            }
        }
        private global::System.String _SerialNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ModelName
        {
            get
            {
                return _ModelName;
            }
            set
            {
                ReportPropertyChanging("ModelName");
                _ModelName = StructuralObject.SetValidValue(value, true, "ModelName");
                ReportPropertyChanged("ModelName");
            }
        }
        private global::System.String _ModelName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PlaceGroupName
        {
            get
            {
                return _PlaceGroupName;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupName");
                _PlaceGroupName = StructuralObject.SetValidValue(value, true, "PlaceGroupName");
                ReportPropertyChanged("PlaceGroupName");
            }
        }
        private global::System.String _PlaceGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UseGroupName
        {
            get
            {
                return _UseGroupName;
            }
            set
            {
                ReportPropertyChanging("UseGroupName");
                _UseGroupName = StructuralObject.SetValidValue(value, true, "UseGroupName");
                ReportPropertyChanged("UseGroupName");
            }
        }
        private global::System.String _UseGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceComment
        {
            get
            {
                return _DeviceComment;
            }
            set
            {
                ReportPropertyChanging("DeviceComment");
                _DeviceComment = StructuralObject.SetValidValue(value, true, "DeviceComment");
                ReportPropertyChanged("DeviceComment");
            }
        }
        private global::System.String _DeviceComment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Schedule1
        {
            get
            {
                return _Schedule1;
            }
            set
            {
                ReportPropertyChanging("Schedule1");
                _Schedule1 = StructuralObject.SetValidValue(value, true, "Schedule1");
                ReportPropertyChanged("Schedule1");
            }
        }
        private global::System.String _Schedule1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Schedule2
        {
            get
            {
                return _Schedule2;
            }
            set
            {
                ReportPropertyChanging("Schedule2");
                _Schedule2 = StructuralObject.SetValidValue(value, true, "Schedule2");
                ReportPropertyChanged("Schedule2");
            }
        }
        private global::System.String _Schedule2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EntryUserName
        {
            get
            {
                return _EntryUserName;
            }
            set
            {
                ReportPropertyChanging("EntryUserName");
                _EntryUserName = StructuralObject.SetValidValue(value, true, "EntryUserName");
                ReportPropertyChanged("EntryUserName");
            }
        }
        private global::System.String _EntryUserName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TaskComment
        {
            get
            {
                return _TaskComment;
            }
            set
            {
                ReportPropertyChanging("TaskComment");
                _TaskComment = StructuralObject.SetValidValue(value, true, "TaskComment");
                ReportPropertyChanged("TaskComment");
            }
        }
        private global::System.String _TaskComment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> LatestResult1
        {
            get
            {
                return _LatestResult1;
            }
            set
            {
                ReportPropertyChanging("LatestResult1");
                _LatestResult1 = StructuralObject.SetValidValue(value, "LatestResult1");
                ReportPropertyChanged("LatestResult1");
            }
        }
        private Nullable<global::System.Int32> _LatestResult1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> LatestResult2
        {
            get
            {
                return _LatestResult2;
            }
            set
            {
                ReportPropertyChanging("LatestResult2");
                _LatestResult2 = StructuralObject.SetValidValue(value, "LatestResult2");
                ReportPropertyChanged("LatestResult2");
            }
        }
        private Nullable<global::System.Int32> _LatestResult2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> Result1
        {
            get
            {
                return _Result1;
            }
            set
            {
                ReportPropertyChanging("Result1");
                _Result1 = StructuralObject.SetValidValue(value, "Result1");
                ReportPropertyChanged("Result1");
            }
        }
        private Nullable<global::System.Int32> _Result1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> Result2
        {
            get
            {
                return _Result2;
            }
            set
            {
                ReportPropertyChanging("Result2");
                _Result2 = StructuralObject.SetValidValue(value, "Result2");
                ReportPropertyChanged("Result2");
            }
        }
        private Nullable<global::System.Int32> _Result2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> LatestExecDateTime1
        {
            get
            {
                return _LatestExecDateTime1;
            }
            set
            {
                ReportPropertyChanging("LatestExecDateTime1");
                _LatestExecDateTime1 = StructuralObject.SetValidValue(value, "LatestExecDateTime1");
                ReportPropertyChanged("LatestExecDateTime1");
            }
        }
        private Nullable<global::System.DateTime> _LatestExecDateTime1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> LatestExecDateTime2
        {
            get
            {
                return _LatestExecDateTime2;
            }
            set
            {
                ReportPropertyChanging("LatestExecDateTime2");
                _LatestExecDateTime2 = StructuralObject.SetValidValue(value, "LatestExecDateTime2");
                ReportPropertyChanged("LatestExecDateTime2");
            }
        }
        private Nullable<global::System.DateTime> _LatestExecDateTime2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> ExecDateTime1
        {
            get
            {
                return _ExecDateTime1;
            }
            set
            {
                ReportPropertyChanging("ExecDateTime1");
                _ExecDateTime1 = StructuralObject.SetValidValue(value, "ExecDateTime1");
                ReportPropertyChanged("ExecDateTime1");
            }
        }
        private Nullable<global::System.DateTime> _ExecDateTime1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> ExecDateTime2
        {
            get
            {
                return _ExecDateTime2;
            }
            set
            {
                ReportPropertyChanging("ExecDateTime2");
                _ExecDateTime2 = StructuralObject.SetValidValue(value, "ExecDateTime2");
                ReportPropertyChanged("ExecDateTime2");
            }
        }
        private Nullable<global::System.DateTime> _ExecDateTime2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> EntryDateTime
        {
            get
            {
                return _EntryDateTime;
            }
            set
            {
                ReportPropertyChanging("EntryDateTime");
                _EntryDateTime = StructuralObject.SetValidValue(value, "EntryDateTime");
                ReportPropertyChanged("EntryDateTime");
            }
        }
        private Nullable<global::System.DateTime> _EntryDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean ManagedFlag
        {
            get
            {
                return _ManagedFlag;
            }
            set
            {
                ReportPropertyChanging("ManagedFlag");
                _ManagedFlag = StructuralObject.SetValidValue(value, "ManagedFlag");
                ReportPropertyChanged("ManagedFlag");
            }
        }
        private global::System.Boolean _ManagedFlag;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Byte> Timing1
        {
            get
            {
                return _Timing1;
            }
            set
            {
                ReportPropertyChanging("Timing1");
                _Timing1 = StructuralObject.SetValidValue(value, "Timing1");
                ReportPropertyChanged("Timing1");
            }
        }
        private Nullable<global::System.Byte> _Timing1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Byte> Timing2
        {
            get
            {
                return _Timing2;
            }
            set
            {
                ReportPropertyChanging("Timing2");
                _Timing2 = StructuralObject.SetValidValue(value, "Timing2");
                ReportPropertyChanged("Timing2");
            }
        }
        private Nullable<global::System.Byte> _Timing2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Byte> ExecFlag1
        {
            get
            {
                return _ExecFlag1;
            }
            set
            {
                ReportPropertyChanging("ExecFlag1");
                _ExecFlag1 = StructuralObject.SetValidValue(value, "ExecFlag1");
                ReportPropertyChanged("ExecFlag1");
            }
        }
        private Nullable<global::System.Byte> _ExecFlag1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Byte> ExecFlag2
        {
            get
            {
                return _ExecFlag2;
            }
            set
            {
                ReportPropertyChanging("ExecFlag2");
                _ExecFlag2 = StructuralObject.SetValidValue(value, "ExecFlag2");
                ReportPropertyChanged("ExecFlag2");
            }
        }
        private Nullable<global::System.Byte> _ExecFlag2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Byte> ExecFlag3
        {
            get
            {
                return _ExecFlag3;
            }
            set
            {
                ReportPropertyChanging("ExecFlag3");
                _ExecFlag3 = StructuralObject.SetValidValue(value, "ExecFlag3");
                ReportPropertyChanged("ExecFlag3");
            }
        }
        private Nullable<global::System.Byte> _ExecFlag3;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM5076")]
    [Serializable()]
    public partial class VIEWCTM5076 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 TaskID
        {
            get
            {
                return _TaskID;
            }
            set
            {
                if (_TaskID != value)
                {
                    ReportPropertyChanging("TaskID");
                    _TaskID = StructuralObject.SetValidValue(value, "TaskID");
                    ReportPropertyChanged("TaskID");
                }
            }
        }
        private global::System.Int32 _TaskID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 PlaceGroupID
        {
            get
            {
                return _PlaceGroupID;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupID");
                _PlaceGroupID = StructuralObject.SetValidValue(value, "PlaceGroupID");
                ReportPropertyChanged("PlaceGroupID");
            }
        }
        private global::System.Int32 _PlaceGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 UseGroupID
        {
            get
            {
                return _UseGroupID;
            }
            set
            {
                ReportPropertyChanging("UseGroupID");
                _UseGroupID = StructuralObject.SetValidValue(value, "UseGroupID");
                ReportPropertyChanged("UseGroupID");
            }
        }
        private global::System.Int32 _UseGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 MobileCount
        {
            get
            {
                return _MobileCount;
            }
            set
            {
                ReportPropertyChanging("MobileCount");
                _MobileCount = StructuralObject.SetValidValue(value, "MobileCount");
                ReportPropertyChanged("MobileCount");
            }
        }
        private global::System.Int32 _MobileCount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 TrueCount
        {
            get
            {
                return _TrueCount;
            }
            set
            {
                ReportPropertyChanging("TrueCount");
                _TrueCount = StructuralObject.SetValidValue(value, "TrueCount");
                ReportPropertyChanged("TrueCount");
            }
        }
        private global::System.Int32 _TrueCount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceName
        {
            get
            {
                return _DeviceName;
            }
            set
            {
                ReportPropertyChanging("DeviceName");
                _DeviceName = StructuralObject.SetValidValue(value, true, "DeviceName");
                ReportPropertyChanged("DeviceName");
            }
        }
        private global::System.String _DeviceName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TaskName
        {
            get
            {
                return _TaskName;
            }
            set
            {
                ReportPropertyChanging("TaskName");
                _TaskName = StructuralObject.SetValidValue(value, true, "TaskName");
                ReportPropertyChanged("TaskName");
            }
        }
        private global::System.String _TaskName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Schedule1
        {
            get
            {
                return _Schedule1;
            }
            set
            {
                ReportPropertyChanging("Schedule1");
                _Schedule1 = StructuralObject.SetValidValue(value, true, "Schedule1");
                ReportPropertyChanged("Schedule1");
            }
        }
        private global::System.String _Schedule1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Schedule2
        {
            get
            {
                return _Schedule2;
            }
            set
            {
                ReportPropertyChanging("Schedule2");
                _Schedule2 = StructuralObject.SetValidValue(value, true, "Schedule2");
                ReportPropertyChanged("Schedule2");
            }
        }
        private global::System.String _Schedule2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EntryUserName
        {
            get
            {
                return _EntryUserName;
            }
            set
            {
                ReportPropertyChanging("EntryUserName");
                _EntryUserName = StructuralObject.SetValidValue(value, true, "EntryUserName");
                ReportPropertyChanged("EntryUserName");
            }
        }
        private global::System.String _EntryUserName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TaskComment
        {
            get
            {
                return _TaskComment;
            }
            set
            {
                ReportPropertyChanging("TaskComment");
                _TaskComment = StructuralObject.SetValidValue(value, true, "TaskComment");
                ReportPropertyChanged("TaskComment");
            }
        }
        private global::System.String _TaskComment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                ReportPropertyChanging("SerialNo");
                _SerialNo = StructuralObject.SetValidValue(value, true, "SerialNo");
                ReportPropertyChanged("SerialNo");
            }
        }
        private global::System.String _SerialNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ModelName
        {
            get
            {
                return _ModelName;
            }
            set
            {
                ReportPropertyChanging("ModelName");
                _ModelName = StructuralObject.SetValidValue(value, true, "ModelName");
                ReportPropertyChanged("ModelName");
            }
        }
        private global::System.String _ModelName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PlaceGroupName
        {
            get
            {
                return _PlaceGroupName;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupName");
                _PlaceGroupName = StructuralObject.SetValidValue(value, true, "PlaceGroupName");
                ReportPropertyChanged("PlaceGroupName");
            }
        }
        private global::System.String _PlaceGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UseGroupName
        {
            get
            {
                return _UseGroupName;
            }
            set
            {
                ReportPropertyChanging("UseGroupName");
                _UseGroupName = StructuralObject.SetValidValue(value, true, "UseGroupName");
                ReportPropertyChanged("UseGroupName");
            }
        }
        private global::System.String _UseGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceComment
        {
            get
            {
                return _DeviceComment;
            }
            set
            {
                ReportPropertyChanging("DeviceComment");
                _DeviceComment = StructuralObject.SetValidValue(value, true, "DeviceComment");
                ReportPropertyChanged("DeviceComment");
            }
        }
        private global::System.String _DeviceComment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Byte> Timing1
        {
            get
            {
                return _Timing1;
            }
            set
            {
                ReportPropertyChanging("Timing1");
                _Timing1 = StructuralObject.SetValidValue(value, "Timing1");
                ReportPropertyChanged("Timing1");
            }
        }
        private Nullable<global::System.Byte> _Timing1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Byte> Timing2
        {
            get
            {
                return _Timing2;
            }
            set
            {
                ReportPropertyChanging("Timing2");
                _Timing2 = StructuralObject.SetValidValue(value, "Timing2");
                ReportPropertyChanged("Timing2");
            }
        }
        private Nullable<global::System.Byte> _Timing2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte ExecFlag1
        {
            get
            {
                return _ExecFlag1;
            }
            set
            {
                ReportPropertyChanging("ExecFlag1");
                _ExecFlag1 = StructuralObject.SetValidValue(value, "ExecFlag1");
                ReportPropertyChanged("ExecFlag1");
            }
        }
        private global::System.Byte _ExecFlag1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte ExecFlag2
        {
            get
            {
                return _ExecFlag2;
            }
            set
            {
                ReportPropertyChanging("ExecFlag2");
                _ExecFlag2 = StructuralObject.SetValidValue(value, "ExecFlag2");
                ReportPropertyChanged("ExecFlag2");
            }
        }
        private global::System.Byte _ExecFlag2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte ExecFlag3
        {
            get
            {
                return _ExecFlag3;
            }
            set
            {
                ReportPropertyChanging("ExecFlag3");
                _ExecFlag3 = StructuralObject.SetValidValue(value, "ExecFlag3");
                ReportPropertyChanged("ExecFlag3");
            }
        }
        private global::System.Byte _ExecFlag3;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime EntryDateTime
        {
            get
            {
                return _EntryDateTime;
            }
            set
            {
                ReportPropertyChanging("EntryDateTime");
                _EntryDateTime = StructuralObject.SetValidValue(value, "EntryDateTime");
                ReportPropertyChanged("EntryDateTime");
            }
        }
        private global::System.DateTime _EntryDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> Result1
        {
            get
            {
                return _Result1;
            }
            set
            {
                ReportPropertyChanging("Result1");
                _Result1 = StructuralObject.SetValidValue(value, "Result1");
                ReportPropertyChanged("Result1");
            }
        }
        private Nullable<global::System.Int32> _Result1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> Result2
        {
            get
            {
                return _Result2;
            }
            set
            {
                ReportPropertyChanging("Result2");
                _Result2 = StructuralObject.SetValidValue(value, "Result2");
                ReportPropertyChanged("Result2");
            }
        }
        private Nullable<global::System.Int32> _Result2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> ExecDateTime1
        {
            get
            {
                return _ExecDateTime1;
            }
            set
            {
                ReportPropertyChanging("ExecDateTime1");
                _ExecDateTime1 = StructuralObject.SetValidValue(value, "ExecDateTime1");
                ReportPropertyChanged("ExecDateTime1");
            }
        }
        private Nullable<global::System.DateTime> _ExecDateTime1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> ExecDateTime2
        {
            get
            {
                return _ExecDateTime2;
            }
            set
            {
                ReportPropertyChanging("ExecDateTime2");
                _ExecDateTime2 = StructuralObject.SetValidValue(value, "ExecDateTime2");
                ReportPropertyChanged("ExecDateTime2");
            }
        }
        private Nullable<global::System.DateTime> _ExecDateTime2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean ManagedFlag
        {
            get
            {
                return _ManagedFlag;
            }
            set
            {
                ReportPropertyChanging("ManagedFlag");
                _ManagedFlag = StructuralObject.SetValidValue(value, "ManagedFlag");
                ReportPropertyChanged("ManagedFlag");
            }
        }
        private global::System.Boolean _ManagedFlag;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM5081")]
    [Serializable()]
    public partial class VIEWCTM5081 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 PlaceGroupID
        {
            get
            {
                return _PlaceGroupID;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupID");
                _PlaceGroupID = StructuralObject.SetValidValue(value, "PlaceGroupID");
                ReportPropertyChanged("PlaceGroupID");
            }
        }
        private global::System.Int32 _PlaceGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 UseGroupID
        {
            get
            {
                return _UseGroupID;
            }
            set
            {
                ReportPropertyChanging("UseGroupID");
                _UseGroupID = StructuralObject.SetValidValue(value, "UseGroupID");
                ReportPropertyChanged("UseGroupID");
            }
        }
        private global::System.Int32 _UseGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 TaskCount
        {
            get
            {
                return _TaskCount;
            }
            set
            {
                ReportPropertyChanging("TaskCount");
                _TaskCount = StructuralObject.SetValidValue(value, "TaskCount");
                ReportPropertyChanged("TaskCount");
            }
        }
        private global::System.Int32 _TaskCount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceName
        {
            get
            {
                return _DeviceName;
            }
            set
            {
                ReportPropertyChanging("DeviceName");
                _DeviceName = StructuralObject.SetValidValue(value, true, "DeviceName");
                ReportPropertyChanged("DeviceName");
            }
        }
        private global::System.String _DeviceName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                ReportPropertyChanging("SerialNo");
                _SerialNo = StructuralObject.SetValidValue(value, true, "SerialNo");
                ReportPropertyChanged("SerialNo");
            }
        }
        private global::System.String _SerialNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ModelName
        {
            get
            {
                return _ModelName;
            }
            set
            {
                ReportPropertyChanging("ModelName");
                _ModelName = StructuralObject.SetValidValue(value, true, "ModelName");
                ReportPropertyChanged("ModelName");
            }
        }
        private global::System.String _ModelName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PlaceGroupName
        {
            get
            {
                return _PlaceGroupName;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupName");
                _PlaceGroupName = StructuralObject.SetValidValue(value, true, "PlaceGroupName");
                ReportPropertyChanged("PlaceGroupName");
            }
        }
        private global::System.String _PlaceGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UseGroupName
        {
            get
            {
                return _UseGroupName;
            }
            set
            {
                ReportPropertyChanging("UseGroupName");
                _UseGroupName = StructuralObject.SetValidValue(value, true, "UseGroupName");
                ReportPropertyChanged("UseGroupName");
            }
        }
        private global::System.String _UseGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                ReportPropertyChanging("Comment");
                _Comment = StructuralObject.SetValidValue(value, true, "Comment");
                ReportPropertyChanged("Comment");
            }
        }
        private global::System.String _Comment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> Result
        {
            get
            {
                return _Result;
            }
            set
            {
                ReportPropertyChanging("Result");
                _Result = StructuralObject.SetValidValue(value, "Result");
                ReportPropertyChanged("Result");
            }
        }
        private Nullable<global::System.Int32> _Result;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> ExecDateTime
        {
            get
            {
                return _ExecDateTime;
            }
            set
            {
                ReportPropertyChanging("ExecDateTime");
                _ExecDateTime = StructuralObject.SetValidValue(value, "ExecDateTime");
                ReportPropertyChanged("ExecDateTime");
            }
        }
        private Nullable<global::System.DateTime> _ExecDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean ManagedFlag
        {
            get
            {
                return _ManagedFlag;
            }
            set
            {
                ReportPropertyChanging("ManagedFlag");
                _ManagedFlag = StructuralObject.SetValidValue(value, "ManagedFlag");
                ReportPropertyChanged("ManagedFlag");
            }
        }
        private global::System.Boolean _ManagedFlag;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM5082")]
    [Serializable()]
    public partial class VIEWCTM5082 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 TaskID
        {
            get
            {
                return _TaskID;
            }
            set
            {
                if (_TaskID != value)
                {
                    ReportPropertyChanging("TaskID");
                    _TaskID = StructuralObject.SetValidValue(value, "TaskID");
                    ReportPropertyChanged("TaskID");
                }
            }
        }
        private global::System.Int32 _TaskID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TaskName
        {
            get
            {
                return _TaskName;
            }
            set
            {
                ReportPropertyChanging("TaskName");
                _TaskName = StructuralObject.SetValidValue(value, true, "TaskName");
                ReportPropertyChanged("TaskName");
            }
        }
        private global::System.String _TaskName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Schedule
        {
            get
            {
                return _Schedule;
            }
            set
            {
                ReportPropertyChanging("Schedule");
                _Schedule = StructuralObject.SetValidValue(value, true, "Schedule");
                ReportPropertyChanged("Schedule");
            }
        }
        private global::System.String _Schedule;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EntryUserName
        {
            get
            {
                return _EntryUserName;
            }
            set
            {
                ReportPropertyChanging("EntryUserName");
                _EntryUserName = StructuralObject.SetValidValue(value, true, "EntryUserName");
                ReportPropertyChanged("EntryUserName");
            }
        }
        private global::System.String _EntryUserName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                ReportPropertyChanging("Comment");
                _Comment = StructuralObject.SetValidValue(value, true, "Comment");
                ReportPropertyChanged("Comment");
            }
        }
        private global::System.String _Comment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> Result
        {
            get
            {
                return _Result;
            }
            set
            {
                ReportPropertyChanging("Result");
                _Result = StructuralObject.SetValidValue(value, "Result");
                ReportPropertyChanged("Result");
            }
        }
        private Nullable<global::System.Int32> _Result;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> ExecDateTime
        {
            get
            {
                return _ExecDateTime;
            }
            set
            {
                ReportPropertyChanging("ExecDateTime");
                _ExecDateTime = StructuralObject.SetValidValue(value, "ExecDateTime");
                ReportPropertyChanged("ExecDateTime");
            }
        }
        private Nullable<global::System.DateTime> _ExecDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Byte> Timing
        {
            get
            {
                return _Timing;
            }
            set
            {
                ReportPropertyChanging("Timing");
                _Timing = StructuralObject.SetValidValue(value, "Timing");
                ReportPropertyChanged("Timing");
            }
        }
        private Nullable<global::System.Byte> _Timing;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime EntryDateTime
        {
            get
            {
                return _EntryDateTime;
            }
            set
            {
                ReportPropertyChanging("EntryDateTime");
                _EntryDateTime = StructuralObject.SetValidValue(value, "EntryDateTime");
                ReportPropertyChanged("EntryDateTime");
            }
        }
        private global::System.DateTime _EntryDateTime;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM5083")]
    [Serializable()]
    public partial class VIEWCTM5083 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 TaskID
        {
            get
            {
                return _TaskID;
            }
            set
            {
                if (_TaskID != value)
                {
                    ReportPropertyChanging("TaskID");
                    _TaskID = StructuralObject.SetValidValue(value, "TaskID");
                    ReportPropertyChanged("TaskID");
                }
            }
        }
        private global::System.Int32 _TaskID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 MobileCount
        {
            get
            {
                return _MobileCount;
            }
            set
            {
                ReportPropertyChanging("MobileCount");
                _MobileCount = StructuralObject.SetValidValue(value, "MobileCount");
                ReportPropertyChanged("MobileCount");
            }
        }
        private global::System.Int32 _MobileCount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 TrueCount
        {
            get
            {
                return _TrueCount;
            }
            set
            {
                ReportPropertyChanging("TrueCount");
                _TrueCount = StructuralObject.SetValidValue(value, "TrueCount");
                ReportPropertyChanged("TrueCount");
            }
        }
        private global::System.Int32 _TrueCount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TaskName
        {
            get
            {
                return _TaskName;
            }
            set
            {
                ReportPropertyChanging("TaskName");
                _TaskName = StructuralObject.SetValidValue(value, true, "TaskName");
                ReportPropertyChanged("TaskName");
            }
        }
        private global::System.String _TaskName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Schedule
        {
            get
            {
                return _Schedule;
            }
            set
            {
                ReportPropertyChanging("Schedule");
                _Schedule = StructuralObject.SetValidValue(value, true, "Schedule");
                ReportPropertyChanged("Schedule");
            }
        }
        private global::System.String _Schedule;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EntryUserName
        {
            get
            {
                return _EntryUserName;
            }
            set
            {
                ReportPropertyChanging("EntryUserName");
                _EntryUserName = StructuralObject.SetValidValue(value, true, "EntryUserName");
                ReportPropertyChanged("EntryUserName");
            }
        }
        private global::System.String _EntryUserName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                ReportPropertyChanging("Comment");
                _Comment = StructuralObject.SetValidValue(value, true, "Comment");
                ReportPropertyChanged("Comment");
            }
        }
        private global::System.String _Comment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Byte> Timing
        {
            get
            {
                return _Timing;
            }
            set
            {
                ReportPropertyChanging("Timing");
                _Timing = StructuralObject.SetValidValue(value, "Timing");
                ReportPropertyChanged("Timing");
            }
        }
        private Nullable<global::System.Byte> _Timing;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime EntryDateTime
        {
            get
            {
                return _EntryDateTime;
            }
            set
            {
                ReportPropertyChanging("EntryDateTime");
                _EntryDateTime = StructuralObject.SetValidValue(value, "EntryDateTime");
                ReportPropertyChanged("EntryDateTime");
            }
        }
        private global::System.DateTime _EntryDateTime;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM5084")]
    [Serializable()]
    public partial class VIEWCTM5084 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 TaskID
        {
            get
            {
                return _TaskID;
            }
            set
            {
                if (_TaskID != value)
                {
                    ReportPropertyChanging("TaskID");
                    _TaskID = StructuralObject.SetValidValue(value, "TaskID");
                    ReportPropertyChanged("TaskID");
                }
            }
        }
        private global::System.Int32 _TaskID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceName
        {
            get
            {
                return _DeviceName;
            }
            set
            {
                ReportPropertyChanging("DeviceName");
                _DeviceName = StructuralObject.SetValidValue(value, true, "DeviceName");
                ReportPropertyChanged("DeviceName");
            }
        }
        private global::System.String _DeviceName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                ReportPropertyChanging("SerialNo");
                _SerialNo = StructuralObject.SetValidValue(value, true, "SerialNo");
                ReportPropertyChanged("SerialNo");
            }
        }
        private global::System.String _SerialNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ModelName
        {
            get
            {
                return _ModelName;
            }
            set
            {
                ReportPropertyChanging("ModelName");
                _ModelName = StructuralObject.SetValidValue(value, true, "ModelName");
                ReportPropertyChanged("ModelName");
            }
        }
        private global::System.String _ModelName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PlaceGroupName
        {
            get
            {
                return _PlaceGroupName;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupName");
                _PlaceGroupName = StructuralObject.SetValidValue(value, true, "PlaceGroupName");
                ReportPropertyChanged("PlaceGroupName");
            }
        }
        private global::System.String _PlaceGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UseGroupName
        {
            get
            {
                return _UseGroupName;
            }
            set
            {
                ReportPropertyChanging("UseGroupName");
                _UseGroupName = StructuralObject.SetValidValue(value, true, "UseGroupName");
                ReportPropertyChanged("UseGroupName");
            }
        }
        private global::System.String _UseGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                ReportPropertyChanging("Comment");
                _Comment = StructuralObject.SetValidValue(value, true, "Comment");
                ReportPropertyChanged("Comment");
            }
        }
        private global::System.String _Comment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> Result
        {
            get
            {
                return _Result;
            }
            set
            {
                ReportPropertyChanging("Result");
                _Result = StructuralObject.SetValidValue(value, "Result");
                ReportPropertyChanged("Result");
            }
        }
        private Nullable<global::System.Int32> _Result;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> ExecDateTime
        {
            get
            {
                return _ExecDateTime;
            }
            set
            {
                ReportPropertyChanging("ExecDateTime");
                _ExecDateTime = StructuralObject.SetValidValue(value, "ExecDateTime");
                ReportPropertyChanged("ExecDateTime");
            }
        }
        private Nullable<global::System.DateTime> _ExecDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean ManagedFlag
        {
            get
            {
                return _ManagedFlag;
            }
            set
            {
                ReportPropertyChanging("ManagedFlag");
                _ManagedFlag = StructuralObject.SetValidValue(value, "ManagedFlag");
                ReportPropertyChanged("ManagedFlag");
            }
        }
        private global::System.Boolean _ManagedFlag;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM5085")]
    [Serializable()]
    public partial class VIEWCTM5085 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 TaskID
        {
            get
            {
                return _TaskID;
            }
            set
            {
                if (_TaskID != value)
                {
                    ReportPropertyChanging("TaskID");
                    _TaskID = StructuralObject.SetValidValue(value, "TaskID");
                    ReportPropertyChanged("TaskID");
                }
            }
        }
        private global::System.Int32 _TaskID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 PlaceGroupID
        {
            get
            {
                return _PlaceGroupID;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupID");
                _PlaceGroupID = StructuralObject.SetValidValue(value, "PlaceGroupID");
                ReportPropertyChanged("PlaceGroupID");
            }
        }
        private global::System.Int32 _PlaceGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 UseGroupID
        {
            get
            {
                return _UseGroupID;
            }
            set
            {
                ReportPropertyChanging("UseGroupID");
                _UseGroupID = StructuralObject.SetValidValue(value, "UseGroupID");
                ReportPropertyChanged("UseGroupID");
            }
        }
        private global::System.Int32 _UseGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 TaskCount
        {
            get
            {
                return _TaskCount;
            }
            set
            {
                ReportPropertyChanging("TaskCount");
                _TaskCount = StructuralObject.SetValidValue(value, "TaskCount");
                ReportPropertyChanged("TaskCount");
            }
        }
        private global::System.Int32 _TaskCount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceName
        {
            get
            {
                return _DeviceName;
            }
            set
            {
                ReportPropertyChanging("DeviceName");
                _DeviceName = StructuralObject.SetValidValue(value, true, "DeviceName");
                ReportPropertyChanged("DeviceName");
            }
        }
        private global::System.String _DeviceName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TaskName
        {
            get
            {
                return _TaskName;
            }
            set
            {
                ReportPropertyChanging("TaskName");
                _TaskName = StructuralObject.SetValidValue(value, true, "TaskName");
                ReportPropertyChanged("TaskName");
            }
        }
        private global::System.String _TaskName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                ReportPropertyChanging("SerialNo");
                _SerialNo = StructuralObject.SetValidValue(value, true, "SerialNo");
                ReportPropertyChanged("SerialNo");
            }
        }
        private global::System.String _SerialNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ModelName
        {
            get
            {
                return _ModelName;
            }
            set
            {
                ReportPropertyChanging("ModelName");
                _ModelName = StructuralObject.SetValidValue(value, true, "ModelName");
                ReportPropertyChanged("ModelName");
            }
        }
        private global::System.String _ModelName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PlaceGroupName
        {
            get
            {
                return _PlaceGroupName;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupName");
                _PlaceGroupName = StructuralObject.SetValidValue(value, true, "PlaceGroupName");
                ReportPropertyChanged("PlaceGroupName");
            }
        }
        private global::System.String _PlaceGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UseGroupName
        {
            get
            {
                return _UseGroupName;
            }
            set
            {
                ReportPropertyChanging("UseGroupName");
                _UseGroupName = StructuralObject.SetValidValue(value, true, "UseGroupName");
                ReportPropertyChanged("UseGroupName");
            }
        }
        private global::System.String _UseGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceComment
        {
            get
            {
                return _DeviceComment;
            }
            set
            {
                ReportPropertyChanging("DeviceComment");
                _DeviceComment = StructuralObject.SetValidValue(value, true, "DeviceComment");
                ReportPropertyChanged("DeviceComment");
            }
        }
        private global::System.String _DeviceComment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Schedule
        {
            get
            {
                return _Schedule;
            }
            set
            {
                ReportPropertyChanging("Schedule");
                _Schedule = StructuralObject.SetValidValue(value, true, "Schedule");
                ReportPropertyChanged("Schedule");
            }
        }
        private global::System.String _Schedule;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EntryUserName
        {
            get
            {
                return _EntryUserName;
            }
            set
            {
                ReportPropertyChanging("EntryUserName");
                _EntryUserName = StructuralObject.SetValidValue(value, true, "EntryUserName");
                ReportPropertyChanged("EntryUserName");
            }
        }
        private global::System.String _EntryUserName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TaskComment
        {
            get
            {
                return _TaskComment;
            }
            set
            {
                ReportPropertyChanging("TaskComment");
                _TaskComment = StructuralObject.SetValidValue(value, true, "TaskComment");
                ReportPropertyChanged("TaskComment");
            }
        }
        private global::System.String _TaskComment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> LatestResult
        {
            get
            {
                return _LatestResult;
            }
            set
            {
                ReportPropertyChanging("LatestResult");
                _LatestResult = StructuralObject.SetValidValue(value, "LatestResult");
                ReportPropertyChanged("LatestResult");
            }
        }
        private Nullable<global::System.Int32> _LatestResult;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> Result
        {
            get
            {
                return _Result;
            }
            set
            {
                ReportPropertyChanging("Result");
                _Result = StructuralObject.SetValidValue(value, "Result");
                ReportPropertyChanged("Result");
            }
        }
        private Nullable<global::System.Int32> _Result;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> LatestExecDateTime
        {
            get
            {
                return _LatestExecDateTime;
            }
            set
            {
                ReportPropertyChanging("LatestExecDateTime");
                _LatestExecDateTime = StructuralObject.SetValidValue(value, "LatestExecDateTime");
                ReportPropertyChanged("LatestExecDateTime");
            }
        }
        private Nullable<global::System.DateTime> _LatestExecDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> ExecDateTime
        {
            get
            {
                return _ExecDateTime;
            }
            set
            {
                ReportPropertyChanging("ExecDateTime");
                _ExecDateTime = StructuralObject.SetValidValue(value, "ExecDateTime");
                ReportPropertyChanged("ExecDateTime");
            }
        }
        private Nullable<global::System.DateTime> _ExecDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> EntryDateTime
        {
            get
            {
                return _EntryDateTime;
            }
            set
            {
                ReportPropertyChanging("EntryDateTime");
                _EntryDateTime = StructuralObject.SetValidValue(value, "EntryDateTime");
                ReportPropertyChanged("EntryDateTime");
            }
        }
        private Nullable<global::System.DateTime> _EntryDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean ManagedFlag
        {
            get
            {
                return _ManagedFlag;
            }
            set
            {
                ReportPropertyChanging("ManagedFlag");
                _ManagedFlag = StructuralObject.SetValidValue(value, "ManagedFlag");
                ReportPropertyChanged("ManagedFlag");
            }
        }
        private global::System.Boolean _ManagedFlag;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Byte> Timing
        {
            get
            {
                return _Timing;
            }
            set
            {
                ReportPropertyChanging("Timing");
                _Timing = StructuralObject.SetValidValue(value, "Timing");
                ReportPropertyChanged("Timing");
            }
        }
        private Nullable<global::System.Byte> _Timing;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM5086")]
    [Serializable()]
    public partial class VIEWCTM5086 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 TaskID
        {
            get
            {
                return _TaskID;
            }
            set
            {
                if (_TaskID != value)
                {
                    ReportPropertyChanging("TaskID");
                    _TaskID = StructuralObject.SetValidValue(value, "TaskID");
                    ReportPropertyChanged("TaskID");
                }
            }
        }
        private global::System.Int32 _TaskID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    ReportPropertyChanging("DeviceID");
                    _DeviceID = StructuralObject.SetValidValue(value, "DeviceID");
                    ReportPropertyChanged("DeviceID");
                }
            }
        }
        private global::System.Int32 _DeviceID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 PlaceGroupID
        {
            get
            {
                return _PlaceGroupID;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupID");
                _PlaceGroupID = StructuralObject.SetValidValue(value, "PlaceGroupID");
                ReportPropertyChanged("PlaceGroupID");
            }
        }
        private global::System.Int32 _PlaceGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 UseGroupID
        {
            get
            {
                return _UseGroupID;
            }
            set
            {
                ReportPropertyChanging("UseGroupID");
                _UseGroupID = StructuralObject.SetValidValue(value, "UseGroupID");
                ReportPropertyChanged("UseGroupID");
            }
        }
        private global::System.Int32 _UseGroupID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 MobileCount
        {
            get
            {
                return _MobileCount;
            }
            set
            {
                ReportPropertyChanging("MobileCount");
                _MobileCount = StructuralObject.SetValidValue(value, "MobileCount");
                ReportPropertyChanged("MobileCount");
            }
        }
        private global::System.Int32 _MobileCount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 TrueCount
        {
            get
            {
                return _TrueCount;
            }
            set
            {
                ReportPropertyChanging("TrueCount");
                _TrueCount = StructuralObject.SetValidValue(value, "TrueCount");
                ReportPropertyChanged("TrueCount");
            }
        }
        private global::System.Int32 _TrueCount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceName
        {
            get
            {
                return _DeviceName;
            }
            set
            {
                ReportPropertyChanging("DeviceName");
                _DeviceName = StructuralObject.SetValidValue(value, true, "DeviceName");
                ReportPropertyChanged("DeviceName");
            }
        }
        private global::System.String _DeviceName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TaskName
        {
            get
            {
                return _TaskName;
            }
            set
            {
                ReportPropertyChanging("TaskName");
                _TaskName = StructuralObject.SetValidValue(value, true, "TaskName");
                ReportPropertyChanged("TaskName");
            }
        }
        private global::System.String _TaskName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Schedule
        {
            get
            {
                return _Schedule;
            }
            set
            {
                ReportPropertyChanging("Schedule");
                _Schedule = StructuralObject.SetValidValue(value, true, "Schedule");
                ReportPropertyChanged("Schedule");
            }
        }
        private global::System.String _Schedule;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EntryUserName
        {
            get
            {
                return _EntryUserName;
            }
            set
            {
                ReportPropertyChanging("EntryUserName");
                _EntryUserName = StructuralObject.SetValidValue(value, true, "EntryUserName");
                ReportPropertyChanged("EntryUserName");
            }
        }
        private global::System.String _EntryUserName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TaskComment
        {
            get
            {
                return _TaskComment;
            }
            set
            {
                ReportPropertyChanging("TaskComment");
                _TaskComment = StructuralObject.SetValidValue(value, true, "TaskComment");
                ReportPropertyChanged("TaskComment");
            }
        }
        private global::System.String _TaskComment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                ReportPropertyChanging("SerialNo");
                _SerialNo = StructuralObject.SetValidValue(value, true, "SerialNo");
                ReportPropertyChanged("SerialNo");
            }
        }
        private global::System.String _SerialNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ModelName
        {
            get
            {
                return _ModelName;
            }
            set
            {
                ReportPropertyChanging("ModelName");
                _ModelName = StructuralObject.SetValidValue(value, true, "ModelName");
                ReportPropertyChanged("ModelName");
            }
        }
        private global::System.String _ModelName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PlaceGroupName
        {
            get
            {
                return _PlaceGroupName;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupName");
                _PlaceGroupName = StructuralObject.SetValidValue(value, true, "PlaceGroupName");
                ReportPropertyChanged("PlaceGroupName");
            }
        }
        private global::System.String _PlaceGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UseGroupName
        {
            get
            {
                return _UseGroupName;
            }
            set
            {
                ReportPropertyChanging("UseGroupName");
                _UseGroupName = StructuralObject.SetValidValue(value, true, "UseGroupName");
                ReportPropertyChanged("UseGroupName");
            }
        }
        private global::System.String _UseGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DeviceComment
        {
            get
            {
                return _DeviceComment;
            }
            set
            {
                ReportPropertyChanging("DeviceComment");
                _DeviceComment = StructuralObject.SetValidValue(value, true, "DeviceComment");
                ReportPropertyChanged("DeviceComment");
            }
        }
        private global::System.String _DeviceComment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Byte> Timing
        {
            get
            {
                return _Timing;
            }
            set
            {
                ReportPropertyChanging("Timing");
                _Timing = StructuralObject.SetValidValue(value, "Timing");
                ReportPropertyChanged("Timing");
            }
        }
        private Nullable<global::System.Byte> _Timing;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime EntryDateTime
        {
            get
            {
                return _EntryDateTime;
            }
            set
            {
                ReportPropertyChanging("EntryDateTime");
                _EntryDateTime = StructuralObject.SetValidValue(value, "EntryDateTime");
                ReportPropertyChanged("EntryDateTime");
            }
        }
        private global::System.DateTime _EntryDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> Result
        {
            get
            {
                return _Result;
            }
            set
            {
                ReportPropertyChanging("Result");
                _Result = StructuralObject.SetValidValue(value, "Result");
                ReportPropertyChanged("Result");
            }
        }
        private Nullable<global::System.Int32> _Result;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> ExecDateTime
        {
            get
            {
                return _ExecDateTime;
            }
            set
            {
                ReportPropertyChanging("ExecDateTime");
                _ExecDateTime = StructuralObject.SetValidValue(value, "ExecDateTime");
                ReportPropertyChanged("ExecDateTime");
            }
        }
        private Nullable<global::System.DateTime> _ExecDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean ManagedFlag
        {
            get
            {
                return _ManagedFlag;
            }
            set
            {
                ReportPropertyChanging("ManagedFlag");
                _ManagedFlag = StructuralObject.SetValidValue(value, "ManagedFlag");
                ReportPropertyChanged("ManagedFlag");
            }
        }
        private global::System.Boolean _ManagedFlag;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM6011")]
    [Serializable()]
    public partial class VIEWCTM6011 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 RuleID
        {
            get
            {
                return _RuleID;
            }
            set
            {
                if (_RuleID != value)
                {
                    ReportPropertyChanging("RuleID");
                    _RuleID = StructuralObject.SetValidValue(value, "RuleID");
                    ReportPropertyChanged("RuleID");
                }
            }
        }
        private global::System.Int32 _RuleID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 TargetCount
        {
            get
            {
                return _TargetCount;
            }
            set
            {
                ReportPropertyChanging("TargetCount");
                _TargetCount = StructuralObject.SetValidValue(value, "TargetCount");
                ReportPropertyChanged("TargetCount");
            }
        }
        private global::System.Int32 _TargetCount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 SendCount
        {
            get
            {
                return _SendCount;
            }
            set
            {
                ReportPropertyChanging("SendCount");
                _SendCount = StructuralObject.SetValidValue(value, "SendCount");
                ReportPropertyChanged("SendCount");
            }
        }
        private global::System.Int32 _SendCount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String RuleName
        {
            get
            {
                return _RuleName;
            }
            set
            {
                ReportPropertyChanging("RuleName");
                _RuleName = StructuralObject.SetValidValue(value, true, "RuleName");
                ReportPropertyChanged("RuleName");
            }
        }
        private global::System.String _RuleName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String RuleDetails
        {
            get
            {
                return _RuleDetails;
            }
            set
            {
                ReportPropertyChanging("RuleDetails");
                _RuleDetails = StructuralObject.SetValidValue(value, true, "RuleDetails");
                ReportPropertyChanged("RuleDetails");
            }
        }
        private global::System.String _RuleDetails;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EntryUserName
        {
            get
            {
                return _EntryUserName;
            }
            set
            {
                ReportPropertyChanging("EntryUserName");
                _EntryUserName = StructuralObject.SetValidValue(value, true, "EntryUserName");
                ReportPropertyChanged("EntryUserName");
            }
        }
        private global::System.String _EntryUserName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                ReportPropertyChanging("Comment");
                _Comment = StructuralObject.SetValidValue(value, true, "Comment");
                ReportPropertyChanged("Comment");
            }
        }
        private global::System.String _Comment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte Rule
        {
            get
            {
                return _Rule;
            }
            set
            {
                ReportPropertyChanging("Rule");
                _Rule = StructuralObject.SetValidValue(value, "Rule");
                ReportPropertyChanged("Rule");
            }
        }
        private global::System.Byte _Rule;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte Target
        {
            get
            {
                return _Target;
            }
            set
            {
                ReportPropertyChanging("Target");
                _Target = StructuralObject.SetValidValue(value, "Target");
                ReportPropertyChanged("Target");
            }
        }
        private global::System.Byte _Target;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean SendLimit
        {
            get
            {
                return _SendLimit;
            }
            set
            {
                ReportPropertyChanging("SendLimit");
                _SendLimit = StructuralObject.SetValidValue(value, "SendLimit");
                ReportPropertyChanged("SendLimit");
            }
        }
        private global::System.Boolean _SendLimit;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int16 SendMax
        {
            get
            {
                return _SendMax;
            }
            set
            {
                ReportPropertyChanging("SendMax");
                _SendMax = StructuralObject.SetValidValue(value, "SendMax");
                ReportPropertyChanged("SendMax");
            }
        }
        private global::System.Int16 _SendMax;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime EntryDateTime
        {
            get
            {
                return _EntryDateTime;
            }
            set
            {
                ReportPropertyChanging("EntryDateTime");
                _EntryDateTime = StructuralObject.SetValidValue(value, "EntryDateTime");
                ReportPropertyChanged("EntryDateTime");
            }
        }
        private global::System.DateTime _EntryDateTime;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM6012")]
    [Serializable()]
    public partial class VIEWCTM6012 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 RuleID
        {
            get
            {
                return _RuleID;
            }
            set
            {
                if (_RuleID != value)
                {
                    ReportPropertyChanging("RuleID");
                    _RuleID = StructuralObject.SetValidValue(value, "RuleID");
                    ReportPropertyChanged("RuleID");
                }
            }
        }
        private global::System.Int32 _RuleID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 TargetID
        {
            get
            {
                return _TargetID;
            }
            set
            {
                if (_TargetID != value)
                {
                    ReportPropertyChanging("TargetID");
                    _TargetID = StructuralObject.SetValidValue(value, "TargetID");
                    ReportPropertyChanged("TargetID");
                }
            }
        }
        private global::System.Int32 _TargetID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 TargetCount
        {
            get
            {
                return _TargetCount;
            }
            set
            {
                ReportPropertyChanging("TargetCount");
                _TargetCount = StructuralObject.SetValidValue(value, "TargetCount");
                ReportPropertyChanged("TargetCount");
            }
        }
        private global::System.Int32 _TargetCount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 SendCount
        {
            get
            {
                return _SendCount;
            }
            set
            {
                ReportPropertyChanging("SendCount");
                _SendCount = StructuralObject.SetValidValue(value, "SendCount");
                ReportPropertyChanged("SendCount");
            }
        }
        private global::System.Int32 _SendCount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String RuleName
        {
            get
            {
                return _RuleName;
            }
            set
            {
                ReportPropertyChanging("RuleName");
                _RuleName = StructuralObject.SetValidValue(value, true, "RuleName");
                ReportPropertyChanged("RuleName");
            }
        }
        private global::System.String _RuleName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String RuleDetails
        {
            get
            {
                return _RuleDetails;
            }
            set
            {
                ReportPropertyChanging("RuleDetails");
                _RuleDetails = StructuralObject.SetValidValue(value, true, "RuleDetails");
                ReportPropertyChanged("RuleDetails");
            }
        }
        private global::System.String _RuleDetails;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EntryUserName
        {
            get
            {
                return _EntryUserName;
            }
            set
            {
                ReportPropertyChanging("EntryUserName");
                _EntryUserName = StructuralObject.SetValidValue(value, true, "EntryUserName");
                ReportPropertyChanged("EntryUserName");
            }
        }
        private global::System.String _EntryUserName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String RuleComment
        {
            get
            {
                return _RuleComment;
            }
            set
            {
                ReportPropertyChanging("RuleComment");
                _RuleComment = StructuralObject.SetValidValue(value, true, "RuleComment");
                ReportPropertyChanged("RuleComment");
            }
        }
        private global::System.String _RuleComment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TagetName
        {
            get
            {
                return _TagetName;
            }
            set
            {
                ReportPropertyChanging("TagetName");
                _TagetName = StructuralObject.SetValidValue(value, true, "TagetName");
                ReportPropertyChanged("TagetName");
            }
        }
        private global::System.String _TagetName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                ReportPropertyChanging("SerialNo");
                _SerialNo = StructuralObject.SetValidValue(value, true, "SerialNo");
                ReportPropertyChanged("SerialNo");
            }
        }
        private global::System.String _SerialNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ModelName
        {
            get
            {
                return _ModelName;
            }
            set
            {
                ReportPropertyChanging("ModelName");
                _ModelName = StructuralObject.SetValidValue(value, true, "ModelName");
                ReportPropertyChanged("ModelName");
            }
        }
        private global::System.String _ModelName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PlaceGroupName
        {
            get
            {
                return _PlaceGroupName;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupName");
                _PlaceGroupName = StructuralObject.SetValidValue(value, true, "PlaceGroupName");
                ReportPropertyChanged("PlaceGroupName");
            }
        }
        private global::System.String _PlaceGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UseGroupName
        {
            get
            {
                return _UseGroupName;
            }
            set
            {
                ReportPropertyChanging("UseGroupName");
                _UseGroupName = StructuralObject.SetValidValue(value, true, "UseGroupName");
                ReportPropertyChanged("UseGroupName");
            }
        }
        private global::System.String _UseGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TargetComment
        {
            get
            {
                return _TargetComment;
            }
            set
            {
                ReportPropertyChanging("TargetComment");
                _TargetComment = StructuralObject.SetValidValue(value, true, "TargetComment");
                ReportPropertyChanged("TargetComment");
            }
        }
        private global::System.String _TargetComment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte Target
        {
            get
            {
                return _Target;
            }
            set
            {
                ReportPropertyChanging("Target");
                _Target = StructuralObject.SetValidValue(value, "Target");
                ReportPropertyChanged("Target");
            }
        }
        private global::System.Byte _Target;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte Rule
        {
            get
            {
                return _Rule;
            }
            set
            {
                ReportPropertyChanging("Rule");
                _Rule = StructuralObject.SetValidValue(value, "Rule");
                ReportPropertyChanged("Rule");
            }
        }
        private global::System.Byte _Rule;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean SendLimit
        {
            get
            {
                return _SendLimit;
            }
            set
            {
                ReportPropertyChanging("SendLimit");
                _SendLimit = StructuralObject.SetValidValue(value, "SendLimit");
                ReportPropertyChanged("SendLimit");
            }
        }
        private global::System.Boolean _SendLimit;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int16 SendMax
        {
            get
            {
                return _SendMax;
            }
            set
            {
                ReportPropertyChanging("SendMax");
                _SendMax = StructuralObject.SetValidValue(value, "SendMax");
                ReportPropertyChanged("SendMax");
            }
        }
        private global::System.Int16 _SendMax;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime EntryDateTime
        {
            get
            {
                return _EntryDateTime;
            }
            set
            {
                ReportPropertyChanging("EntryDateTime");
                _EntryDateTime = StructuralObject.SetValidValue(value, "EntryDateTime");
                ReportPropertyChanged("EntryDateTime");
            }
        }
        private global::System.DateTime _EntryDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> LastDateTime
        {
            get
            {
                return _LastDateTime;
            }
            set
            {
                ReportPropertyChanging("LastDateTime");
                _LastDateTime = StructuralObject.SetValidValue(value, "LastDateTime");
                ReportPropertyChanged("LastDateTime");
            }
        }
        private Nullable<global::System.DateTime> _LastDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean ManagedFlag
        {
            get
            {
                return _ManagedFlag;
            }
            set
            {
                ReportPropertyChanging("ManagedFlag");
                _ManagedFlag = StructuralObject.SetValidValue(value, "ManagedFlag");
                ReportPropertyChanged("ManagedFlag");
            }
        }
        private global::System.Boolean _ManagedFlag;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM6021")]
    [Serializable()]
    public partial class VIEWCTM6021 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 RuleID
        {
            get
            {
                return _RuleID;
            }
            set
            {
                if (_RuleID != value)
                {
                    ReportPropertyChanging("RuleID");
                    _RuleID = StructuralObject.SetValidValue(value, "RuleID");
                    ReportPropertyChanged("RuleID");
                }
            }
        }
        private global::System.Int32 _RuleID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 TargetID
        {
            get
            {
                return _TargetID;
            }
            set
            {
                if (_TargetID != value)
                {
                    ReportPropertyChanging("TargetID");
                    _TargetID = StructuralObject.SetValidValue(value, "TargetID");
                    ReportPropertyChanged("TargetID");
                }
            }
        }
        private global::System.Int32 _TargetID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 SendCount
        {
            get
            {
                return _SendCount;
            }
            set
            {
                ReportPropertyChanging("SendCount");
                _SendCount = StructuralObject.SetValidValue(value, "SendCount");
                ReportPropertyChanged("SendCount");
            }
        }
        private global::System.Int32 _SendCount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TagetName
        {
            get
            {
                return _TagetName;
            }
            set
            {
                ReportPropertyChanging("TagetName");
                _TagetName = StructuralObject.SetValidValue(value, true, "TagetName");
                ReportPropertyChanged("TagetName");
            }
        }
        private global::System.String _TagetName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                ReportPropertyChanging("SerialNo");
                _SerialNo = StructuralObject.SetValidValue(value, true, "SerialNo");
                ReportPropertyChanged("SerialNo");
            }
        }
        private global::System.String _SerialNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ModelName
        {
            get
            {
                return _ModelName;
            }
            set
            {
                ReportPropertyChanging("ModelName");
                _ModelName = StructuralObject.SetValidValue(value, true, "ModelName");
                ReportPropertyChanged("ModelName");
            }
        }
        private global::System.String _ModelName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PlaceGroupName
        {
            get
            {
                return _PlaceGroupName;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupName");
                _PlaceGroupName = StructuralObject.SetValidValue(value, true, "PlaceGroupName");
                ReportPropertyChanged("PlaceGroupName");
            }
        }
        private global::System.String _PlaceGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UseGroupName
        {
            get
            {
                return _UseGroupName;
            }
            set
            {
                ReportPropertyChanging("UseGroupName");
                _UseGroupName = StructuralObject.SetValidValue(value, true, "UseGroupName");
                ReportPropertyChanged("UseGroupName");
            }
        }
        private global::System.String _UseGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                ReportPropertyChanging("Comment");
                _Comment = StructuralObject.SetValidValue(value, true, "Comment");
                ReportPropertyChanged("Comment");
            }
        }
        private global::System.String _Comment;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> LastDateTime
        {
            get
            {
                return _LastDateTime;
            }
            set
            {
                ReportPropertyChanging("LastDateTime");
                _LastDateTime = StructuralObject.SetValidValue(value, "LastDateTime");
                ReportPropertyChanged("LastDateTime");
            }
        }
        private Nullable<global::System.DateTime> _LastDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean ManagedFlag
        {
            get
            {
                return _ManagedFlag;
            }
            set
            {
                ReportPropertyChanging("ManagedFlag");
                _ManagedFlag = StructuralObject.SetValidValue(value, "ManagedFlag");
                ReportPropertyChanged("ManagedFlag");
            }
        }
        private global::System.Boolean _ManagedFlag;
    }

    [EdmEntityTypeAttribute(NamespaceName="CTMDBMODEL", Name="VIEWCTM6031")]
    [Serializable()]
    public partial class VIEWCTM6031 : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 RuleID
        {
            get
            {
                return _RuleID;
            }
            set
            {
                if (_RuleID != value)
                {
                    ReportPropertyChanging("RuleID");
                    _RuleID = StructuralObject.SetValidValue(value, "RuleID");
                    ReportPropertyChanged("RuleID");
                }
            }
        }
        private global::System.Int32 _RuleID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.DateTime SendDateTime
        {
            get
            {
                return _SendDateTime;
            }
            set
            {
                if (_SendDateTime != value)
                {
                    ReportPropertyChanging("SendDateTime");
                    _SendDateTime = StructuralObject.SetValidValue(value, "SendDateTime");
                    ReportPropertyChanged("SendDateTime");
                }
            }
        }
        private global::System.DateTime _SendDateTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Byte Target
        {
            get
            {
                return _Target;
            }
            set
            {
                if (_Target != value)
                {
                    ReportPropertyChanging("Target");
                    _Target = StructuralObject.SetValidValue(value, "Target");
                    ReportPropertyChanged("Target");
                }
            }
        }
        private global::System.Byte _Target;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 TargetID
        {
            get
            {
                return _TargetID;
            }
            set
            {
                if (_TargetID != value)
                {
                    ReportPropertyChanging("TargetID");
                    _TargetID = StructuralObject.SetValidValue(value, "TargetID");
                    ReportPropertyChanged("TargetID");
                }
            }
        }
        private global::System.Int32 _TargetID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String RuleName
        {
            get
            {
                return _RuleName;
            }
            set
            {
                ReportPropertyChanging("RuleName");
                _RuleName = StructuralObject.SetValidValue(value, true, "RuleName");
                ReportPropertyChanged("RuleName");
            }
        }
        private global::System.String _RuleName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TargetName
        {
            get
            {
                return _TargetName;
            }
            set
            {
                ReportPropertyChanging("TargetName");
                _TargetName = StructuralObject.SetValidValue(value, true, "TargetName");
                ReportPropertyChanged("TargetName");
            }
        }
        private global::System.String _TargetName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String RuleDetails
        {
            get
            {
                return _RuleDetails;
            }
            set
            {
                ReportPropertyChanging("RuleDetails");
                _RuleDetails = StructuralObject.SetValidValue(value, true, "RuleDetails");
                ReportPropertyChanged("RuleDetails");
            }
        }
        private global::System.String _RuleDetails;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TargetValue
        {
            get
            {
                return _TargetValue;
            }
            set
            {
                ReportPropertyChanging("TargetValue");
                _TargetValue = StructuralObject.SetValidValue(value, true, "TargetValue");
                ReportPropertyChanged("TargetValue");
            }
        }
        private global::System.String _TargetValue;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String PlaceGroupName
        {
            get
            {
                return _PlaceGroupName;
            }
            set
            {
                ReportPropertyChanging("PlaceGroupName");
                _PlaceGroupName = StructuralObject.SetValidValue(value, true, "PlaceGroupName");
                ReportPropertyChanged("PlaceGroupName");
            }
        }
        private global::System.String _PlaceGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UseGroupName
        {
            get
            {
                return _UseGroupName;
            }
            set
            {
                ReportPropertyChanging("UseGroupName");
                _UseGroupName = StructuralObject.SetValidValue(value, true, "UseGroupName");
                ReportPropertyChanged("UseGroupName");
            }
        }
        private global::System.String _UseGroupName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean Result
        {
            get
            {
                return _Result;
            }
            set
            {
                ReportPropertyChanging("Result");
                _Result = StructuralObject.SetValidValue(value, "Result");
                ReportPropertyChanged("Result");
            }
        }
        private global::System.Boolean _Result;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte Rule
        {
            get
            {
                return _Rule;
            }
            set
            {
                ReportPropertyChanging("Rule");
                _Rule = StructuralObject.SetValidValue(value, "Rule");
                ReportPropertyChanged("Rule");
            }
        }
        private global::System.Byte _Rule;
    }

    #endregion
}
