#!/usr/bin/env bash
# Install step for 001_SeltaBex: lays out the tools the Creator starts from SeltaBex.Constants.Paths
# where those paths lead on this machine. Under Mono, CommonApplicationData is /usr/share, so
# %ProgramData%\SymeRex\Creator is /usr/share/SymeRex/Creator:
#   ffmpeg/bin/ffmpeg.exe, ffprobe.exe  -> Debian's ffmpeg and ffprobe (package ffmpeg)
#   CoursePreviewer/                    -> 010's build (Alchemy.CoursePreviewer.exe)
#   CoursePlayer/                       -> the course player's folder, which the builder checks for;
#                                          the maker's player site itself is not had here
#   Application Files/                  -> the updates' folder, which the installer makes (Updates
#                                          turns updates off when it cannot make it with its ACL,
#                                          which Mono cannot set)
# Run as root (CI and the developers' machines are), from anywhere.
set -euo pipefail
cd "$(dirname "$0")/.."
creator=/usr/share/SymeRex/Creator
mkdir -p "$creator/ffmpeg/bin" "$creator/CoursePlayer" "$creator/Application Files"
ln -sf "$(command -v ffmpeg)" "$creator/ffmpeg/bin/ffmpeg.exe"
ln -sf "$(command -v ffprobe)" "$creator/ffmpeg/bin/ffprobe.exe"
dotnet build 010_AlchemyCoursePreviewer/Alchemy.CoursePreviewer.csproj -nologo -v q -o "$creator/CoursePreviewer" >/dev/null
