-- The game's main script in its plainest form. App sets luaParam (the update step's parameters) and
-- drives the table luaMain through LuaMainValue; each function keeps what it received in
-- luaMain.state, and the UI manager's functions keep theirs in uiManager.state, so a run can read
-- them back. IsTouchGUI and GetFtueState answer from that state.

local state = {
    updates = 0, lateUpdates = 0, seconds = 0, time = 0, backKeys = 0,
    paused = false, quit = false, disabled = false,
    touchGUI = false, ftue = false,
    fingers = {}, drags = {}, keys = {}, messages = {},
}

if luaParam ~= nil and luaParam:ContainsKey("runHotfix") then
    state.runHotfix = luaParam["runHotfix"]
end
if luaParam ~= nil and luaParam:ContainsKey("version") then
    state.version = luaParam["version"]
end

local uiManager = { state = { messages = {}, snapshots = 0, closeAll = 0, disposed = false } }

function uiManager:ShowSnapshot() self.state.snapshots = self.state.snapshots + 1 end
function uiManager:GameGuiCloseAll() self.state.closeAll = self.state.closeAll + 1 end
function uiManager:Dispose() self.state.disposed = true end
function uiManager:ShowMessage(title, content) table.insert(self.state.messages, { title = title, content = content }) end

luaMain = { state = state, uiManager = uiManager }

function luaMain:GetUIManager() return uiManager end
function luaMain:UpdatePreSecond() state.seconds = state.seconds + 1 end
function luaMain:Reset() state.reset = true end
function luaMain:OnNetDisonnected(canReConnect) state.netDisconnected = canReConnect end
function luaMain:Update(deltaTime) state.updates = state.updates + 1; state.time = state.time + deltaTime end
function luaMain:LateUpdate() state.lateUpdates = state.lateUpdates + 1 end
function luaMain:OnDisable() state.disabled = true end
function luaMain:GetFtueState() return state.ftue end
function luaMain:IsTouchGUI() return state.touchGUI end
function luaMain:OnKeyBack() state.backKeys = state.backKeys + 1 end
function luaMain:OnApplicationPause(hasFocus) state.paused = hasFocus end
function luaMain:OnApplicationQuit() state.quit = true end
function luaMain:UnInit() state.unInit = true end
function luaMain:OnReceivedMessage(buff, threadSwitchTime) table.insert(state.messages, buff) end
function luaMain:OnLoadSceneProgress(sceneName, progress) state.scene = sceneName; state.sceneProgress = progress; return progress >= 1 end
function luaMain:OnCameraPosition(camera) state.cameraPosition = camera.position end
function luaMain:OnFingerDown(fingerPos) table.insert(state.fingers, { "down", fingerPos }) end
function luaMain:OnFingerUp() table.insert(state.fingers, { "up" }) end
function luaMain:OnDragStart(fingerPos) table.insert(state.drags, { "start", fingerPos }) end
function luaMain:OnDragUpdate(dragPosStart, dragPosCurrent, correctionOffset) table.insert(state.drags, { "update", dragPosStart, dragPosCurrent, correctionOffset }) end
function luaMain:OnDragStop(dragStopPos, dragFinalMomentum) table.insert(state.drags, { "stop", dragStopPos, dragFinalMomentum }) end
function luaMain:OnCameraVelocity(velocity) state.cameraVelocity = velocity end
function luaMain:KeyDown(v) table.insert(state.keys, v) end

print("LuaMain started" .. (state.runHotfix and " after a cleared update folder" or ""))

return luaMain
