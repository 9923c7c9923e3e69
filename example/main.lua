-- The game's Lua side, as far as the example's scene needs it.
TextUtils = {}
CommonUtils = {}

function TextUtils.SetString(text, key)
  print("TextUtils.SetString", tostring(text), key)
end

function CommonUtils.UIButtonDown()
  print("CommonUtils.UIButtonDown")
end

function CommonUtils.UIButtonUp()
  print("CommonUtils.UIButtonUp")
end

function Main(button)
  print("Main: Lua is bound", tostring(EazyTools.SoundManager.SoundManager))
  button:addLuaClick(function(go)
    print("clicked", tostring(go))
  end)
end
