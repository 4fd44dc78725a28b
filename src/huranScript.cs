/*
 * Runs the player every frame and is the hub for the shared game state; all of its fields are
 * public static. First it derives damage from the stage level and point3. Then it tests five
 * projectiles for hits against the player's x position and its jump and crouch flags. It sets
 * projectile speed and remiliaPapa.waitti from playmode and stagelevel. It turns joystick input
 * into facing, x movement and changes to remiliaz, then writes the transform. When remiliamade
 * reaches 0, playmode 1 advances to 2; in playmode 2 the stage is cleared, the next stage is
 * unlocked and saved, and playmode returns to 0.
 */
using UnityEngine ;
using UnityEngine.UI ;

public class huranScript : MonoBehaviour
{

    public static float huranx;//プレイヤXポジ
    /// <summary>
    /// The hit windows below are z ranges around this value: -22.4 to -21.7 for the first three
    /// projectiles and -22.1 to -21.4 for the last three.
    /// </summary>
    public static float huranz = -22.21f;//プレイヤZポジ
    public static float hurany;//プレイヤYポジ
    public static float huranxx;//プレイヤX角度
    /// <summary>
    /// Starts at 180; the facing and joystickY blocks set it to 0, 180, 90 or 270.
    /// </summary>
    public static float huranyy = 180;//プレイヤY角度
    public static float huranzz;//プレイヤZ角度
	/// <summary>
	/// Ranges from -2 to 2 and is recomputed from joystickX every frame.
	/// </summary>
	public static int huranmuki;//プレイヤ向き

    /// <summary>
    /// Counts down one per Update and is set to 50 on a hit. Every hit test requires muteki &lt;=
    /// 0, so after a hit no projectile can hit again for 50 frames.
    /// </summary>
    public static int muteki;//プレイヤ無敵時間
	/// <summary>
	/// Takes 0, 1 or 2 in the branches below, and each value selects a different difficulty table.
	/// Other scripts read it for audio volume, messages and button visibility.
	/// </summary>
	public static int playmode;//ゲーム進行

	/// <summary>
	/// Set to 1 on every stage clear.
	/// </summary>
	public static int kousinflg;//セーブフラグ

    /// <summary>
    /// jumpnow sets this flag. A nonzero value exempts the player from the projectiles whose test
    /// requires jumpflg == 0. It is separate from jumpScript.jumpflg, which only triggers the
    /// animation.
    /// </summary>
    public static int jumpflg;//ジャンプめいれいせつ
    /// <summary>
    /// syagaminow sets this flag. A nonzero value exempts the player from the projectiles whose
    /// test requires syagamiflg == 0.
    /// </summary>
    public static int syagamiflg;//しゃがみめいれいせつ

    /// <summary>
    /// Holds the number of the stage last cleared, 1 to 8; GPush resets it to 0. meireiScript turns
    /// it into a message.
    /// </summary>
    public static int clearflg;//ゲームクリアしたステージ判定

    /// <summary>
    /// Recomputed for stagelevel 1 to 8 every frame; at any other level it keeps its previous
    /// value.
    /// </summary>
    public static float damage = 0.1f;//減るHPの者




	/// <summary>
	/// Remaining distance. Reaching 0 or less triggers the mode changes at the end of Update, and a
	/// clear resets it to 1111.
	/// </summary>
	public static int remiliamade = 1000;//進むまで

	/// <summary>
	/// Set every frame from playmode and stagelevel; playmode 0 forces it to 999.
	/// </summary>
	public static float tamaidou = 0.08f;//球画像移動速度

    /// <summary>
    /// Loaded from PlayerPrefs in Start and saved whenever a clear raises it. Guide pages 4 to 11
    /// compare against it.
    /// </summary>
    public static int genkaistage = 1;//解禁ステージ

	public static AudioSource audioSource;//当たり音

    //初期化処理
    void Start()
	{
        // A missing key falls back to 1, so a fresh save has only stage 1 unlocked.
        genkaistage = PlayerPrefs.GetInt("genkaistage", 1);

        audioSource = this.GetComponent<AudioSource>();

	}

	//更新処理
	void Update()
	{
        ///////////////////////////////////////////////////////////////
        //減るHPの値　条件により変動
        if (remiliaPapa.stagelevel==1)
        {
            // damage = base * (1 - p/(p+15)), where p is point3. The result shrinks toward 0 as p
            // grows. At stage 1 with p = 15 it is 0.19 - 0.19*15/30 = 0.095, half the base; with p
            // = 0 it is the full 0.19. The later levels use the same formula with larger bases.
            damage = 0.19f-0.19f*point3Script.point3/ (point3Script.point3+15f);
        }
        if (remiliaPapa.stagelevel == 2)
        {
            damage = 0.399600f - 0.399600f * point3Script.point3 / (point3Script.point3 + 15f);
        }
        if (remiliaPapa.stagelevel == 3)
        {
            damage = 0.5328f - 0.5328f*point3Script.point3 / (point3Script.point3 + 15f);
        }
        if (remiliaPapa.stagelevel == 4)
        {
            damage = 0.79920f - 0.79920f * point3Script.point3 / (point3Script.point3 + 15f);
        }
        if (remiliaPapa.stagelevel == 5)
        {
            damage = 1.06560f - 1.06560f * point3Script.point3 / (point3Script.point3 + 15f);
        }
        if (remiliaPapa.stagelevel == 6)
        {
            damage = 1.66560f - 1.66560f * point3Script.point3 / (point3Script.point3 + 15f);
        }
        if (remiliaPapa.stagelevel == 7)
        {
            damage = 2.46420f - 2.46420f* point3Script.point3 / (point3Script.point3 + 15f);
        }
        if (remiliaPapa.stagelevel == 8)
        {
            damage = 3.35220f - 3.35220f * point3Script.point3 / (point3Script.point3 + 15f);
        }
        ////////////////////////////////////////////////////////////////

        //無敵時間減っていく
        muteki--;
        ////////////////////////背景画像の中で動く弾とプレイヤの当たり判定

        //ステージ0である場合　回復ゲージも満タンで安定させる
        if (remiliaPapa.stagelevel==0)
        {
            // Stage 0 holds the recovery gauge full every frame, so hits there cannot change it
            // for long.
            sutaminaScript.sutamina = 1.0f;
        }


        //左弾
        //もし弾がこの範囲にあって
        if (-22.4f <= tama01.tamaz && tama01.tamaz <= -21.7f)
		{
			//当たり判定がまだ発動されておらず　無敵時間順になる　ジャンプじゃない
			if (tama01.atariflg==0 && muteki <=0 && jumpflg==0)
			{
                //y座標が範囲内　左端の敵弾はプレイヤが下段にいないと当たらない
				if (huranx < -0.623f || 0.75f < huranx)
				{
                    //サウンド再生
                    audioSource.Play();

					//リザルトHP数値から減らす
					huranhpScript.huranhp -= damage;

                    //回復ゲージを増やす
                    sutaminaScript.sutamina += point1Script.point1*0.01f;

                    //無敵入力
                    muteki = 50;

					//当たり判定を偽にする
					tama01.atariflg=1;

                    //アニメーション再生
                    this.GetComponent<Animator>().SetTrigger("tentou");

                }
			}
		}
        //弾が範囲外にあるとき当たり判定を無効にする
		else
		{
			// Leaving the window re-arms the flag, so each pass of a projectile through the window
			// hits at most once.
			tama01.atariflg=0;
		}

        //左弾　目的は左端の敵弾と意味はほぼ同じだが下段にいないとあたらないことだけ異なる

        if (-22.4f <= tama11.tamaz && tama11.tamaz <= -21.7f)
		{
			// Hits when x < 0.328, the player is not jumping, the flag is armed and muteki has run
			// out.
			if (tama11.atariflg==0 && muteki<=0 && huranx<0.328f  && jumpflg==0)
			{
				// A hit subtracts this frame's damage, adds point1*0.01 to the gauge, starts 50
				// frames of muteki and marks the projectile as spent.
				huranhpScript.huranhp-= damage;
                audioSource.Play();
                sutaminaScript.sutamina += point1Script.point1 * 0.01f;
                muteki = 50;
				tama11.atariflg=1;
                this.GetComponent<Animator>().SetTrigger("tentou");
            }
		}
		else
		{
			tama11.atariflg=0;
		}

        //右上弾　ジャンプでのみ回避可能
        if (-22.4f <= tama21.tamaz && tama21.tamaz <= -21.7f)
		{
			// Hits for x > -0.386 unless the player is jumping. Between -0.386 and 0.328, tama11
			// and tama21 both qualify, but tama11 is tested first and its muteki of 50 blocks
			// tama21 in the same frame.
			if (tama21.atariflg==0 && muteki <=0 && huranx > -0.386f && jumpflg==0)
			{
				huranhpScript.huranhp -= damage;
                audioSource.Play();
                sutaminaScript.sutamina += point1Script.point1 * 0.01f;
                muteki = 50;
				tama21.atariflg=1;
                this.GetComponent<Animator>().SetTrigger("tentou");
            }
		}
		else
		{
			tama21.atariflg=0;
		}
        //右下弾　後ろにしゃがんで回避可能
        if (-22.1f <= tama31.tamaz && tama31.tamaz <= -21.4f)
		{
			// Uses the later window and tests syagamiflg instead of jumpflg, so crouching avoids
			// it. It hits only for -0.737 < x < 0.429 and fires the naihu trigger instead of
			// tentou.
			if (tama31.atariflg==0 && muteki <=0 && syagamiflg==0 && -0.737f<huranx && huranx < 0.429f)
			{
				huranhpScript.huranhp -= damage;
                audioSource.Play();
                sutaminaScript.sutamina += point1Script.point1 * 0.01f;
                muteki = 50;
				tama31.atariflg=1;
                this.GetComponent<Animator>().SetTrigger("naihu");
            }
		}
		else
		{
			tama31.atariflg=0;
		}
        //右上弾　しゃがんでのみ回避可能
        if (-22.1f <= tama41.tamaz && tama41.tamaz <= -21.4f)
		{
			// Avoided by crouching; hits anywhere right of x = 0.145.
			if (tama41.atariflg==0 && muteki <=0 && syagamiflg==0 && huranx >0.145f)
			{
				huranhpScript.huranhp -= damage;
                audioSource.Play();
                sutaminaScript.sutamina += point1Script.point1 * 0.01f;
                muteki = 50;
				tama41.atariflg=1;
                this.GetComponent<Animator>().SetTrigger("naihu");
            }
		}
		else
		{
			tama41.atariflg=0;
		}

        //太いやつ　しゃがんでのみ回避可能
        if (-22.1f <= tama51.tamaz && tama51.tamaz <= -21.4f)
		{
			// Uses the same outer x test as tama01 (x < -0.623 or x > 0.75), but crouching, not
			// jumping, avoids it.
			if (tama51.atariflg==0 && muteki <=0 && syagamiflg == 0)
			{
                //y座標が範囲内　左端の敵弾はプレイヤが下段にいないと当たらない
                if (huranx < -0.623f || 0.75f < huranx)
				{
					huranhpScript.huranhp -= damage;
                    audioSource.Play();
                    sutaminaScript.sutamina += point1Script.point1 * 0.01f;
                    muteki = 50;
					tama51.atariflg=1;
                    this.GetComponent<Animator>().SetTrigger("naihu");
                }
			}
		}
		else
		{
			tama51.atariflg=0;
		}


		////////////////////////////////////////////////////////////////

		//プレイモードによる加減//////////////////////////////////////
		if(playmode==0)
		{
			// These assignments run every frame while playmode is 0, so any values the level
			// tables set are overwritten for as long as that mode lasts.
			tamaidou=999;

			//レミリアが動かない
			remiliaPapa.waitti=0;
		}
		//プレイ中
		//進行に従い出現頻度と進行速度が上昇する
		if(playmode==1)
		{
            
			// A higher stage gives faster projectiles and a smaller waitti: stage 1 is 0.06 and
			// 100, stage 8 is 0.13 and 50. A stagelevel outside 1 to 8 keeps the previous values.
			if (remiliaPapa.stagelevel==1)
			{
				tamaidou=0.06f;
				remiliaPapa.waitti=100;
			}
			if (remiliaPapa.stagelevel==2)
			{
				tamaidou=0.070f;
				remiliaPapa.waitti=90;
			}
			if (remiliaPapa.stagelevel==3)
			{
				tamaidou=0.080f;
				remiliaPapa.waitti=80;
			}
			if(remiliaPapa.stagelevel==4)
			{
				tamaidou=0.090f;
				remiliaPapa.waitti=75;
			}
			if(remiliaPapa.stagelevel==5)
			{
				tamaidou=0.1f;
				remiliaPapa.waitti=70;
			}
			if(remiliaPapa.stagelevel==6)
			{
				tamaidou=0.11f;
				remiliaPapa.waitti=65;
			}
			if(remiliaPapa.stagelevel==7)
			{
				tamaidou=0.12f;
				remiliaPapa.waitti=60;
			}
			if(remiliaPapa.stagelevel==8)
			{
				tamaidou=0.13f;
				remiliaPapa.waitti=50;
			}
		}
		//逃走中　出現頻度とスピードが上乗せされる　
		//上限で難易度最高
		if(playmode==2)
		{
			// Playmode 2 uses larger speeds and smaller waitti values than playmode 1 at the same
			// level; stage 1, for example, is 0.18 and 70 against 0.06 and 100.
			if (remiliaPapa.stagelevel==1)
			{
				tamaidou=0.180f;
				remiliaPapa.waitti=70;
			}
			if (remiliaPapa.stagelevel==2)
			{
				tamaidou=0.19750f;
				remiliaPapa.waitti=65;
			}
			if (remiliaPapa.stagelevel==3)
			{
				tamaidou=0.21500f;
				remiliaPapa.waitti=60;
			}
			if (remiliaPapa.stagelevel==4)
			{
				tamaidou=0.23250f;
				remiliaPapa.waitti=55;
			}
			if(remiliaPapa.stagelevel==5)
			{
				tamaidou=0.25000f;
				remiliaPapa.waitti=50;
			}
			if(remiliaPapa.stagelevel==6)
			{
				tamaidou=0.26750f;
				remiliaPapa.waitti=45;
			}
			if(remiliaPapa.stagelevel==7)
			{
				tamaidou=0.29000f;
				remiliaPapa.waitti=40;
			}
			if(remiliaPapa.stagelevel==8)
			{
				tamaidou=0.320f;
				remiliaPapa.waitti=35;
			}
		}
		//残り距離が入ってはならない値だった場合0になる
		if(remiliamade<0)
		{
			// Clamping here means the <= 0 checks at the end of Update see exactly 0 on the frame
			// the distance runs out.
			remiliamade=0;
		}
		///////////////////////////////////////////////////////////////////


		//もしAボタンが押されたら
		if(syagamuScript.syagamiflg==1)
		{
            //アニメーションを再生
            this.GetComponent<Animator>().SetTrigger("syagami");

            //フラグを偽に
            syagamuScript.syagamiflg=0;
		}
        //もしjumpScriptフラグが真なら
        if (jumpScript.jumpflg==1)
		{
            //アニメーションを再生
            this.GetComponent<Animator>().SetTrigger("jump");

            //フラグを偽に
            jumpScript.jumpflg=0;
		}
		//もしHuranxが１．０７を超えたら
		if(huranx>1.07f)
		{
			//Huranxを１．０７にして値を制限する
			huranx=1.07f;
		}
		//もしHuranxが－０．８を超えたら
		if(huranx<-0.8f)
		{
			//Huranxを－０．８にして値を制限する
			huranx=-0.8f;
		}
		//向き　先頭を０　右方向を１と－１　もっと右方向を２と－２とする
		huranmuki=0;
		// Maps joystickX to a facing. Values strictly between 17 and 22 give 1, values of 22 or
		// more give 2, and negative values mirror this. A magnitude of 17 or less leaves 0; for
		// example, 20 gives 1, 22 gives 2 and -17 gives 0.
		if(17f < Joystick.joystickX && Joystick.joystickX <22f)
		{
			huranmuki=1;
		}
		if(22f <= Joystick.joystickX)
		{
			huranmuki=2;
		}
		if(-22f < Joystick.joystickX && Joystick.joystickX < -17f)
		{
			huranmuki=-1;
		}
		if(Joystick.joystickX <= -22f)
		{
			huranmuki=-2;
		}
        //角度　0。180。90。270のベース　-2と-1はRemiliaを前に進める
        if (huranmuki == -2)
		{
			// Leaning to the -2 side moves remiliaz up by 0.08 and -1 by 0.025. The +2 side moves it
			// down by 0.08 and +1 by 0.025.
			remiliaScript.remiliaz+=0.080f;
            //プレイヤの向き　右
            this.GetComponent<Animator>().SetInteger("huranmuki", 2);
            // Negative facings turn the player to yaw 0 and positive facings to yaw 180. The
            // animator's huranmuki gets the magnitude, 1 or 2, so both directions share the same
            // animations.
            huranyy=0;
        }
        else if (huranmuki == -1)
		{
			remiliaScript.remiliaz+=0.025f;
            //プレイヤの向き　右
            this.GetComponent<Animator>().SetInteger("huranmuki", 1);
            huranyy=0;
        }
        else if (huranmuki == 1)
		{
			remiliaScript.remiliaz-=0.025f;
            //プレイヤの向き　左
            this.GetComponent<Animator>().SetInteger("huranmuki", 1);
            huranyy=180;
        }
        else if (huranmuki == 2)
		{
			remiliaScript.remiliaz-=0.080f;
            //プレイヤの向き　左
            this.GetComponent<Animator>().SetInteger("huranmuki", 2);
            huranyy=180;
        }
		//真っ直ぐのときプレイヤをまっすぐにする
		if(huranmuki==0)
		{
            // Facing 0 resets only the animator. huranyy keeps its last value unless the joystickY
            // blocks below change it.
            this.GetComponent<Animator>().SetInteger("huranmuki", 0);
        }
		//□ボタンの判定に応じて角度が変わる　ステージの表現
		//前に走る
		if(-30f>Joystick.joystickY)
		{
			if(huranmuki==0)
			{
                huranyy =270;
                this.GetComponent<Animator>().SetInteger("huranmuki", 1);
            }
			// A joystickY below -30 adds 0.01, and below -45 the next block adds 0.03 on top, so a
			// full push (for example -50) moves x by +0.04 per frame. With facing 0, yaw becomes
			// 270 and the second block leaves the animator at 2.
			huranx+=0.01f;
		}
		if(-45f>Joystick.joystickY)
		{
			if(huranmuki==0)
			{
                huranyy =270;
                this.GetComponent<Animator>().SetInteger("huranmuki", 2);
            }
			huranx+=0.03f;
		}
		//後ろに走る
		if(30f<Joystick.joystickY)
		{
			if(huranmuki==0)
			{
                huranyy=90;
                this.GetComponent<Animator>().SetInteger("huranmuki", 1);
            }
			// Mirrors the forward case: above 30 subtracts 0.01, above 45 subtracts a further
			// 0.03, and with facing 0 the yaw is set to 90.
			huranx-=0.01f;
		}
		if(45f<Joystick.joystickY)
		{
			if(huranmuki==0)
			{
                huranyy=90;
                this.GetComponent<Animator>().SetInteger("huranmuki", 2);
            }
			huranx-=0.03f;
		}
		//□判定、角度決定

		//huran座法。角度反映
		// huranx was clamped to -0.8..1.07 before this frame's move, so it may pass a limit by 0.04.
		transform.position=new Vector3(huranx,hurany,huranz);
		// Rebuilt from the stored angles each frame; only huranyy changes in this script.
		transform.eulerAngles=new Vector3(huranxx,huranyy,huranzz);

		//プレイヤがレミリアにタッチ時
		if(remiliamade<=0 && playmode==1 )
		{
			//次の距離設定
			if (remiliaPapa.stagelevel==1)
			{
				// When playmode 1 reaches 0 distance, the flee distance for the level is set (3980
				// at levels 1 and 2, rising to 10000 at level 8), playmode switches to 2 and
				// gyarari2's sound is queued. The clear check runs next in the same frame, so the
				// new distance has to be positive or the clear block fires at once.
				remiliamade=3980;
			}
			if (remiliaPapa.stagelevel==2)
			{
				remiliamade=3980;
			}
			if (remiliaPapa.stagelevel==3)
			{
				remiliamade=4560;
			}
			if (remiliaPapa.stagelevel==4)
			{
				remiliamade=5140;
			}
			if(remiliaPapa.stagelevel==5)
			{
				remiliamade=6380;
			}
			if(remiliaPapa.stagelevel==6)
			{
				remiliamade=7630;
			}
			if(remiliaPapa.stagelevel==7)
			{
				remiliamade=8901;
			}
			if(remiliaPapa.stagelevel==8)
			{
				remiliamade=10000;
			}
			//値更新
			playmode=2;
			gyarari2Script.saisei=1;
		}
		if(remiliamade<=0&&playmode==2)
		{
			//クリアと判断したステージのポイント追加
			//ゲーム初進行なら解禁
			if (remiliaPapa.stagelevel==1)
			{
				// genkaistage rises only when the stage being cleared is the highest one unlocked,
				// so replaying an earlier stage never raises it; each rise is saved at once. After
				// the level block, HP refills to 1, kousinflg is set, the distance resets to 1111,
				// playmode returns to 0, and clear requests are queued for remiliaPapa and
				// gyarari3Script.
				if (genkaistage==1)
				{
					genkaistage++;

                    //保存
                    PlayerPrefs.SetInt("genkaistage", genkaistage);
                }

				//値設定
				clearflg=1;
				// Points per clear rise with the level: 2, 4, 5, 6, 9, 12, 16 and 20, the same
				// figures meireiScript prints.
				pointnokoriScript.pointnokori+=2;
			}
			if (remiliaPapa.stagelevel==2)
			{
				if (genkaistage==2)
				{
					genkaistage++;

                    //保存
                    PlayerPrefs.SetInt("genkaistage", genkaistage);
                }

				//値設定
				clearflg=2;
				pointnokoriScript.pointnokori+=4;
			}
			if (remiliaPapa.stagelevel==3)
			{
				if (genkaistage==3)
				{
					genkaistage++;

                    //保存
                    PlayerPrefs.SetInt("genkaistage", genkaistage);
                }

				//値設定
				clearflg=3;
				pointnokoriScript.pointnokori+=5;
			}
			if (remiliaPapa.stagelevel==4)
			{
				if (genkaistage==4)
				{
					genkaistage++;

				    //保存
				    PlayerPrefs.SetInt("genkaistage", genkaistage);
				}

				//値設定
				clearflg=4;
				pointnokoriScript.pointnokori+=6;
			}
			if(remiliaPapa.stagelevel==5)
			{
				if (genkaistage==5)
				{
					genkaistage++;

				    //保存
				    PlayerPrefs.SetInt("genkaistage", genkaistage);
				}

				//値設定
				clearflg=5;
				pointnokoriScript.pointnokori+=9;
			}
			if(remiliaPapa.stagelevel==6)
			{
				if (genkaistage==6)
				{
					genkaistage++;

				    //保存
				    PlayerPrefs.SetInt("genkaistage", genkaistage);
				}

				//値設定
				clearflg=6;
				pointnokoriScript.pointnokori+=12;
			}
			if(remiliaPapa.stagelevel==7)
			{
				if (genkaistage==7)
				{
					genkaistage++;

				    //保存
				    PlayerPrefs.SetInt("genkaistage", genkaistage);
				}

				//値設定
				clearflg=7;
				pointnokoriScript.pointnokori+=16;
			}
			if(remiliaPapa.stagelevel==8)
			{
				if (genkaistage==8)
				{
					genkaistage++;

				    //保存
				    PlayerPrefs.SetInt("genkaistage", genkaistage);
				}

				//値設定
				clearflg=8;
				pointnokoriScript.pointnokori+=20;
			}

			//プレイヤHP
			huranhpScript.huranhp=1;
			//セーブフラグ
			kousinflg=1;
			//次のために
			remiliamade=1111;
			//値更新0。１
			playmode=0;
			//クリア表示スクリプトへの命令
			remiliaPapa.saisei=1;
			//クリア表示音への命令
			gyarari3Script.saisei=1;
		}

	}

	//ジャンプ命令処理
	public void jumpnow()
	{
		// Each of these three setters leaves at most one of jumpflg and syagamiflg set, so jump
		// and crouch never hold together. tatinow clears both, which makes the player hittable by
		// every projectile again.
		jumpflg=1;
		syagamiflg=0;
	}

	//しゃがみ命令処理
	public void syagaminow()
	{
		jumpflg=0;
		syagamiflg=1;
	}

	//　たちモーション再開
	public void tatinow()
	{
		jumpflg=0;
		syagamiflg=0;
	}

}
