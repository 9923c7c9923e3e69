-- The game's Lua side, as far as the example's scene needs it.
TextUtils = {}

function TextUtils.SetString(text, key)
  print("TextUtils.SetString", tostring(text), key)
end

function Main()
  print("Main: Lua is bound", tostring(EazyTools.SoundManager.SoundManager))
end
