-- The README's example: a few lines through the bound classes.
local negative = scene.Negative
negative.Amount = 0.5
negative:Apply(scene.source, scene.target)
print("Negative drew " .. tostring(scene.target) .. " at amount " .. negative.Amount)

GameLogic.GlobalEvent.add("hit", function(damage, who)
	print("hit: " .. who .. " took " .. damage)
end)
GameLogic.GlobalEvent.dispatch("hit", 12, "player")
print("StrToLong keeps 64 bits: " .. ConvertUtil.StrToLong("9007199254740993"))

local pool = GameLogic.GameObjectPool.New("bullets", scene.prefab, 2, scene.poolRoot, false)
print("from the pool: " .. tostring(pool:NextAvailableObject(true)))

scene.shadow:SetShadowCaster(scene.caster1, true)
local frames = 0
scene.gameManager:AddUpdateEvent(function()
	frames = frames + 1
	print("frame " .. frames .. ", shadow finished: " .. tostring(scene.shadow.IsFinished))
end)
