/*
 * Runs the settings window. Awake finds the announcement button and hides the blacklist panel.
 * Each Show rebinds the button handlers, loads music and sound state from SoundManager into the
 * sliders and toggles, starts the ToggleSlider animation and sets which SDK option buttons are
 * visible. Hide runs the same toggle and saves the volumes; the window's base.Hide is reached only
 * through OnCompleteHide, once the slider reports that it has finished moving out.
 */
using UnityEngine;
using System;
using Object = UnityEngine.Object;

public class GUISetting : GUIWindow {
	
	public Transform RootUIItem; //UIITemRoot
	public Transform anchorHide;
	public Transform anchorShow;
	public ToggleSlider mToggleSlider;
	public GameObject BlackPanel;
	
	/// <summary>
	/// When true, Awake opens the window directly instead of calling base.Awake, BtnOK stays
	/// visible and runs the slide, and no change reaches SoundManager.
	/// </summary>
	private bool debug = false; //测试UI调试用
	private UIToggle toggleMusic;
	private UIToggle toggleSound;
	private UISlider sliderMusic;
	private UISlider sliderSound;
	
	//公告
	private GameObject noticeBtn;
	
	
	private void Awake() {
		
		if(!debug) {
			base.Awake();
		} else {
			Show(null);
		}
		
		//公告
		noticeBtn = base.transform.FindChild("Anchor/Panel/RootUIITem/BtnrGonggao").gameObject;
		
		this.BlackPanel.SetActive(false);
	}
	
	/// <summary>
	/// The open argument is not read. The direction comes from mToggleSlider.OnToggle alone, and
	/// both completion callbacks are assigned again on every call.
	/// </summary>
	private void OpenOrHide(bool open) {
		mToggleSlider.OnMoveShow = OnCompleteShow;
		mToggleSlider.OnMoveHide = OnCompleteHide;
		mToggleSlider.OnToggle();		
	}
	
	private void OnCompleteShow() {
		Debug.Log("OnCompleteShow");
	}
	
	/// <summary>
	/// Closes the window when the slider calls OnMoveHide.
	/// </summary>
	private void OnCompleteHide() {
		Debug.Log("OnCompleteHide");
		base.Hide();
	}
	
	public override void Show(object data = null) {
		
		if(!debug) {
			base.Show(data);
		}
		
		//公告按钮
		if(noticeBtn != null) {
			GameObject label = noticeBtn.gameObject.transform.FindChild("Label").gameObject;
			label.GetComponent<UILabel>().text = LocalConfigManager.Instance.GetScriptWordByID(80000842, "查看公告");
			
			UIButton btn = noticeBtn.GetComponent<UIButton>();
			// Each Show replaces the onClick handler, so one click fires one announcement request.
			EventDelegate.Set(btn.onClick, delegate {
				// A click while the notice window is already showing does nothing. Otherwise the
				// announcement is fetched and shown only when errorCode is 10000 and the text is
				// not empty.
				GUINotice gNotice = GUIManager.Instance.GetWindow<GUINotice>();
				if(gNotice != null && gNotice.IsShow) {
					return;
				}
				NetSender.Instance.Game_Announcement(delegate(Packet p) {
					rennotia.LS2C_Login_Announcement_Res data = p.data as rennotia.LS2C_Login_Announcement_Res;
					if(data.errorCode == 10000 && !string.IsNullOrEmpty(data.announcement)) {
						GUINotice.Data d=new GUINotice.Data();
						d.showBg=false;
						d.v=data.announcement;
						GUIManager.Instance.ShowWindowAsync<GUINotice>(d);
					}
				});
			});
		}
		
		// These handlers are assigned with =, so a repeated Show replaces them instead of stacking
		// them. Listeners with names not listed in the switch keep whatever handler they already
		// had.
		UIEventListener[] uiListeners = this.GetComponentsInChildren<UIEventListener>();
		foreach(UIEventListener item in uiListeners) {
			switch(item.gameObject.name) {
			case "BtnReturn":
				item.onClick = delegate (GameObject go) {
					Debug.Log("BtnReturn");
					Hide();
				};
				break;	
			case "BtnOK":
				if(!debug) {
					item.gameObject.SetActive(false);
				} else {
					item.onClick = delegate(GameObject go) {
						Debug.Log("BtnOK");
						OpenOrHide(true);
					};
				}
				break;
			case "ToggleMusic":
				// toggleMusic and toggleSound are set only in this loop, and the state sync near
				// the end of Show reads them, so both toggles must exist under this window.
				toggleMusic = item.GetComponent<UIToggle>();
				item.onClick = delegate (GameObject go) {
					Debug.Log(toggleMusic.value);
					// The toggle value is the inverse of on: true means muted. The toggle's own
					// click has set it before this listener reads it.
					if(toggleMusic.value) {
						SetMusicOn(false);
						if(!debug) {
							SoundManager.Instance.MusicVolumeOn = false;
						}
					} else {
						SetMusicOn(true);
						if(!debug) {
							SoundManager.Instance.MusicVolumeOn = true;
						}
					}
				};
				break;
			case "ToggleSound":
				toggleSound = item.GetComponent<UIToggle>();
				item.onClick = delegate (GameObject go) {
					Debug.Log(toggleSound.value);
					if(toggleSound.value) {
						SetSoundOn(false);
						if(!debug) {
							SoundManager.Instance.SoundVolumeOn = false;
						}
					} else {
						SetSoundOn(true);
						if(!debug) {
							SoundManager.Instance.SoundVolumeOn = true;
						}
					}
				};
				break;	
			case "BtnrUserCenter":
				item.onClick = delegate (GameObject go) {
					ThirdSDKManager.Instance.DoUserCenter();
				};
				break;
			case "BtnrLogout":
				item.onClick = delegate (GameObject go) {
					ThirdSDKManager.Instance.DoLogout();
				};
				break;
			case "BtnrMyQuestion":
				item.onClick = delegate (GameObject go) {
					ThirdSDKManager.Instance.DoServiceQuestion();
				};
				break;
			case "BtnBlackList":
				item.onClick = delegate (GameObject go) {
					this.BlackPanel.SetActive(true);
					this.BlackPanel.GetComponent<BlackPanel>().IniteStatus();
				};
				break;	
			}
		}
		
		// Each slider's value is set from SoundManager before this Show's handler is added;
		// handlers added by earlier Shows are still attached when it is set.
		UISlider[] uiSliders = this.GetComponentsInChildren<UISlider>();
		foreach(UISlider item in uiSliders) {
			
			if(item.gameObject.name == "SliderMusic") {
				sliderMusic = item;
				sliderMusic.value = SoundManager.Instance.MusicVolume;
				// Each Show adds another onChange handler.
				EventDelegate.Add(sliderMusic.onChange, delegate {
					Debug.Log(sliderMusic.value);
					if(!debug) {
						SoundManager.Instance.MusicVolume = sliderMusic.value;
					}
				});
			}
			else if(item.gameObject.name == "SliderSound") {
				sliderSound = item;
				sliderSound.value = SoundManager.Instance.SoundVolume;
				EventDelegate.Add(sliderSound.onChange, delegate {
					Debug.Log(sliderSound.value);
					if(!debug) {
						SoundManager.Instance.SoundVolume = sliderSound.value;
					}		
				});
			}
		}
		
		// This sync calls SetMusicOn and SetSoundOn, which use sliderMusic and sliderSound, so the
		// slider loop above has to find both sliders first.
		if(SoundManager.Instance.MusicVolumeOn) {
			SetMusicOn(true);
			toggleMusic.value = false;
		} else {
			SetMusicOn(false);
			toggleMusic.value = true;
		}
		
		if(SoundManager.Instance.SoundVolumeOn) {
			SetSoundOn(true);
			toggleSound.value = false;
		} else {
			SetSoundOn(false);
			toggleSound.value = true;
		}
		
		OpenOrHide(true);

		// The question-service button needs 27 to be in showActivityList and also needs the SDK
		// option to be enabled.
		bool questionServiceOpen = GameDataManager.Instance.activityData.showActivityList.Contains(27);

		ShowUIItem("BtnrLogout", ThirdSDKManager.Instance.IsShowOptionLogout());
		ShowUIItem("BtnrUserCenter", ThirdSDKManager.Instance.IsShowOptionUserCenter());
		ShowUIItem("BtnrMyQuestion", questionServiceOpen && ThirdSDKManager.Instance.IsShowOptionQuestionService());
	}
	
	/// <summary>
	/// The Disable child's active state follows on directly. Turning the music off disables the
	/// slider and thumb colliders, which stops input reaching them, and tints the thumb with
	/// ConstGUI.ColorGray; turning it on restores both colliders and a white thumb.
	/// </summary>
	private void SetMusicOn(bool on) {
		GameObject disableFg = sliderMusic.transform.FindChild("Disable").gameObject;
		disableFg.SetActive(on);
		if(on) {
						sliderMusic.collider.enabled = true;
			sliderMusic.thumb.collider.enabled = true;
			sliderMusic.thumb.GetComponent<UISprite>().color = Color.white;
		} else {
			sliderMusic.collider.enabled = false;
			sliderMusic.thumb.collider.enabled = false;	
			sliderMusic.thumb.GetComponent<UISprite>().color = ConstGUI.ColorGray;
		}
	}
	
	/// <summary>
	/// Same steps as SetMusicOn, applied to sliderSound.
	/// </summary>
	private void SetSoundOn(bool on) {
		GameObject disableFg = sliderSound.transform.FindChild("Disable").gameObject;
		disableFg.SetActive(on);
		if(on) {
			sliderSound.collider.enabled = true;
			sliderSound.thumb.collider.enabled = true;
			sliderSound.thumb.GetComponent<UISprite>().color = Color.white;
		} else {
			sliderSound.collider.enabled = false;
			sliderSound.thumb.collider.enabled = false;	
			sliderSound.thumb.GetComponent<UISprite>().color = ConstGUI.ColorGray;
		}
	}
	
	/// <summary>
	/// Outside debug, the volumes are saved on every Hide, even before the slide-out finishes.
	/// </summary>
	public override void Hide() {
		OpenOrHide(false);
		if(!debug) {
			SoundManager.Instance.SaveVolume();
		}
	}
	
	/// <summary>
	/// Finds the child of RootUIItem by name or path and sets whether it is active. Returns that
	/// GameObject, or returns null and changes nothing when the name is not found, so a button that
	/// isn't there is skipped.
	/// </summary>
	public GameObject ShowUIItem(string UIItemName,bool show)
	{
		Transform trans=RootUIItem.Find(UIItemName);
		if(trans!=null)
		{
			trans.gameObject.SetActive(show);
			return trans.gameObject;
		}
		return null;
	}
	
}
