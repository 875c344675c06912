-- Update step. Reads the update server's address from StreamingAssets/hotfix_url.txt, compares the
-- server's version ("minor major") with the local one, brings newer files in (each checked against
-- its MD5), moves them into the update folder, writes the new version and hands over through
-- hotfix:Complete; a newer local version or a broken version file ends in their error calls.

local hotfixDir = hotfix.persistentDataPath .. "/hotfix"
local downloadDir = hotfix.temporaryCachePath .. "/hotfix"

local function parseVersion(text)
    local minor, major = string.match(text or "", "(%d+)[ \t]+(%d+)")
    if minor then
        return tonumber(minor), tonumber(major)
    end
end

local function isNewer(minor, major, otherMinor, otherMajor)
    return major > otherMajor or (major == otherMajor and minor > otherMinor)
end

hotfixManager = { state = "start", fetched = {} }

function hotfixManager:Update()
    if self.state == "start" then
        self.state = "checking"
        self:Check()
    end
end

function hotfixManager:Check()
    hotfix:LoadFileAsync(hotfix.streamingAssetsPath .. "/hotfix_url.txt", function(text)
        self.url = string.match(text or "", "%S+")
        if not self.url then
            self:Finish("ErrorVersionFile", "hotfix_url.txt")
            return
        end
        hotfix:LoadFileAsync(hotfixDir .. "/version.txt", function(updateVersion)
            if parseVersion(updateVersion) then
                self:FetchRemoteVersion(updateVersion)
            else
                hotfix:LoadFileAsync(hotfix.streamingAssetsPath .. "/version.txt", function(packVersion)
                    self:FetchRemoteVersion(packVersion)
                end)
            end
        end)
    end)
end

function hotfixManager:FetchRemoteVersion(localVersion)
    self.localVersion = localVersion
    hotfix:DownloadFileAsync(self.url .. "version.txt", function(remoteVersion)
        self:Compare(localVersion, remoteVersion)
    end)
end

function hotfixManager:Compare(localVersion, remoteVersion)
    local minor, major = parseVersion(localVersion)
    local remoteMinor, remoteMajor = parseVersion(remoteVersion)
    if not minor or not remoteMinor then
        self:Finish("ErrorVersionFile", self.url .. "version.txt")
    elseif isNewer(minor, major, remoteMinor, remoteMajor) then
        self:Finish("ErrorLocalVersionGreaterRemote", self.url)
    elseif not isNewer(remoteMinor, remoteMajor, minor, major) then
        print("hotfix: version " .. minor .. " " .. major .. " is current, nothing to fetch")
        self:Finish("Complete", { version = minor .. " " .. major, files = 0 })
    else
        self.remoteVersion = remoteMinor .. " " .. remoteMajor
        hotfix:DownloadFileAsync(self.url .. "files.txt", function(list)
            self.files = {}
            for path, md5 in string.gmatch(list or "", "(%S+)%s+(%x+)") do
                table.insert(self.files, { path = path, md5 = string.lower(md5) })
            end
            self:Download(1)
        end)
    end
end

function hotfixManager:Download(index)
    local file = self.files[index]
    if not file then
        hotfix:MoveDir(downloadDir, hotfixDir)
        hotfix:WriteTextToFile(hotfixDir .. "/version.txt", self.remoteVersion)
        print("hotfix: updated to " .. self.remoteVersion .. " with " .. #self.files .. " files")
        self:Finish("Complete", { version = self.remoteVersion, files = #self.files })
        return
    end
    local path = downloadDir .. "/" .. file.path
    local shown = -1
    hotfix:DownloadAndSaveAsync(self.url .. file.path, path, function(err)
        if err and err ~= "" then
            self:Discard(path)
            self:Finish("ErrorVersionFile", self.url .. file.path)
            return
        end
        local md5 = hotfix:GetFileMD5(path)
        if md5 ~= file.md5 then
            print("hotfix: " .. file.path .. " md5 " .. md5 .. " does not match " .. file.md5)
            self:Discard(path)
            self:Finish("ErrorVersionFile", md5)
            return
        end
        table.insert(self.fetched, file.path)
        self:Download(index + 1)
    end, function(url, percent)
        if percent ~= shown then
            shown = percent
            print("hotfix: download " .. url .. " " .. percent .. "%")
        end
    end)
end

-- A failed update leaves nothing in the download folder, so a later update moves in only its own files.
function hotfixManager:Discard(path)
    CS.System.IO.File.Delete(path)
    for _, fetched in ipairs(self.fetched) do
        CS.System.IO.File.Delete(downloadDir .. "/" .. fetched)
    end
end

function hotfixManager:Finish(call, value)
    self.state = call
    hotfix[call](hotfix, value)
end
